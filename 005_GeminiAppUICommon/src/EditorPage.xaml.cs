/*
 * Hosts the interactive drawing and painting editor page and manages its lifetime in three steps.
 * The constructor builds the standalone pieces: toast manager, layout sizes read from the shared
 * resource file, debouncers, panel sets, mutexes and the theme icon. Hit testing stays off until
 * the panel and canvas are ready. The Loaded handler then uses the live XamlRoot and the bridge
 * and panel objects to set the toolbar side, default pressure curve, text keyboard, event
 * handlers, optional learn panel, fade-in and quick actions bar. The Unloaded handler reverses
 * this by hiding dialogs and toasts, cancelling queued and debounced work, clearing the panel sets
 * and detaching page events.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Graphics.Display;
using gemini_ui;
using gemini_uwp_bridge;
using Point = Windows.Foundation.Point;

/// <summary>
/// The interactive environment in which users draw and paint.
/// </summary>

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        
#region File Save Status

        /// <summary>
        /// Public string keys naming editor notifications; because they are public const, their
        /// values are compiled into every caller that references them, so changing a value means
        /// rebuilding those callers too.
        /// </summary>
        public const string kDocumentSavingWillBeginNotification = "DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION";
        public const string kDocumentSavingWorkflowCompleteddNotification = "DOCUMENT_SAVING_COMPLETED_NOTIFICATION";
        public const string kNotifyDocumentRotation = "NOTIFY_DOCUMENT_ROTATION";
        public const string kStopCanvasRotationAnimationNotification = "STOP_CANVAS_ROTATION_ANIMATION_NOTIFICATION";
        public const string kCloudIdCreatedNotification = "CLOUD_ID_CREATED_NOTIFICATION";
        public const string kDocumentSavedWithConflictNotification = "DOCUMENT_SAVED_WITH_CONFLICT_NOTIFICATION";
        public const string kInviteLeaveEditorNotification = "INVITE_LEAVE_EDITOR_NOTIFICATION";
        public const string kCommentsPanelVisibleNotification = "COMMENTS_PANEL_VISIBLE_NOTIFICATION";
        public const string kCreateGridNotification = "CREATE_GRID_NOTIFICATION";

#endregion

        /// <summary>
        /// Bytes in a kilobyte using the binary 2^10 convention, not 1000.
        /// </summary>
        public const int kOneKBytes = 1024;
        private const double kFullScreenOffset = 4;

        private const double kFullScreenChromeOffset = 30;
        private const double kMinimimStorageForNonStorageSaveErrorsInGB = 2;

        private const int minSaveDuration = 4; // seconds the save progress dialog stays up at least, for the first saves

        private const double kMotionTimelineBottomOffset = 84;
        private const double kMotionTimelineMinBottomOffset = 24;
        private const double kMotionTimelineContainerHorizontalOffset = 96;
        private const double kMotionTimelineContainerHeightWithPathbar = 88;
        private const double kMotionTimelineContainerHeightWithoutPathbar = 52;
        private const double kDocumentTimelineContainerBottomOffset = 6;
        private const double kDocumentTimelineContainerLeftOffset = 10;
        private const double kImageDialogHeight = 470;
        private const double kImageDialogHeightShort = 400;

        /// <summary>
        /// Read once by the field initializer, which runs before the constructor body; the Loaded
        /// handler asks AppSettingsBridge.IsLeftToolbar() again rather than reading this field when
        /// it configures the panel manager.
        /// </summary>
        private bool _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();
        private ToastManager _toastManager;

        private PanelManager _panelManager;
        private BridgeContainer _bridgeContainer;
        private LayersDataSource _layersDataSource;
        private CanvasView _canvasView;
        private LayerStackContainer _layerStackContainer;
        private ToolBarContainer _toolBarContainer;
        private TransformToolBarContainer _transformToolBarContainer;
        private LiquifyToolBarContainer _liquifyToolBarContainer;
        private LiquifyOptionContainer _toolBarOptionLiquify;

        private TaskBarContainer _taskBarContainer;
        private ToolBarOptionContainer _toolBarOption;
        private MotionTimelineContainer _motionTimelineContainer;
        private DocumentTimelineContainer _documentTimelineContainer;
        private Dialog _documentOperationProgressIndicator;
        // The bar of the saving dialog that ShowDocumentOperationProgressIndicatorDialog(SaveAndClose) shows.
        private ProgressBarDialogContent _savingProgressBar => _documentOperationProgressIndicator?.Content as ProgressBarDialogContent;
        private Dialog _lowStorageAlertDialog;
        private Dialog _closeEditorDialog;
        private GesturesHelpMap _gesturesHelpMap;
        private TouchShortcutMap _touchShortcutMap;
        private KeyboardShortcutMap _keyboardShortcutMap;
        private AnimationPanel _layerAndPropertiesStackPanel;
        private EyedropperColorPreviewContainer _eyedropperColorPreview;
        private LayerPropertiesViewContainer _layerPropertiesViewContainer;
        private PrecisionPanelViewContainer _precisionPanelContainer;
        private CommentsPanelViewContainer _commentsPanelViewContainer;
        private EyedropperViewContainer _eyedropperView;
        private PanelHighlightView _highlightedViewForDockingAndUndocking;
        private TaskbarPanelView _taskbarPanelView;
        private ColorLibrariesBridge _colorLibrariesBridge;
        private ExportTimelapseContainer _timelapseView;

        private BottomHudViewContainer _bottomHudBarContainer;
        private AppPopup _bottomHudBarPopup;

        /// <summary>
        /// Both debouncers are created in the constructor and set to null in the Unloaded handler,
        /// where they are called with ?. so a null value is skipped.
        /// </summary>
        private DebounceDispatcher _bottomHudBarDebouncer;
        private DebounceDispatcher _updateVisiblePanelDebouncer;

        // flag for exportVideo to stop hiding bottom bar with swipe within threshold right away
        private bool _hideBottomBarForExport;

        private bool _documentShouldRotateWithDevice;

        private uint _undosFromRotates;

        private DisplayOrientations _prevOrientation;
        /// <summary>
        /// Starts as DisplayOrientations.None and keeps that value until something assigns a real
        /// orientation.
        /// </summary>
        private DisplayOrientations _lastOrientationBeforeEnteringFullScreenMode = DisplayOrientations.None;

        //UI for InviteIn and InviteTo
        private InviteInViewContainer _inviteInViewContainer;
        private InviteToSpacesViewContainer _inviteToSpacesViewContainer;
        private Dialog _inviteToSpacesDialog;

        private SpaceBridge _spaceBridge;

        /// <summary>
        /// A WeakReference does not keep its target alive, so its Target can become null and must
        /// be checked on every read.
        /// </summary>
        private WeakReference _shareDocumentContainer;
        private DocumentSettings _documentSettings;
        private AthenaPopup _documentSettingsAthenaPopup;
        private DocumentSettingsDataSource _documentSettingsDataSource;
        private PrecisionPanelDataSource _precisionPanelDataSource;

        // Grid Edit Menu
        private GridEditMenu _gridEditMenu;
        private GeminiPopup _gridEditMenuGeminiPopup;

        // home context menu.
        private SaveMenu _saveMenu;
        private GeminiPopup _saveMenuGeminiPopup;
        private GeminiPopup _helpMenuGeminiPopup;
        private GeminiPopup _documentSettingsGeminiPopup;
        private RenameAssetDialog _renameDialog;
        private ImageDialogView _imageDialog;
        private Dialog _flattenLayerDialog;

        private AppSettingsPanelController _appSettingsPanelController;

        private PressureSensitivity _pressureSensitivity;
        private ErrorPresenter _editErrorWatcher;

        private const double kExitFullScreenControlHeight = 42;

        private bool _wasTransformOperationDoneInDocumentSettings = false;

        private bool _showFlattenLayersDialog = false;

        /// <summary>
        /// Unlike the const values above, this is a mutable instance field with an initial value of
        /// 0.5.
        /// </summary>
        private double kTransformLoadingDialogDelay = 0.5;

        public bool _isDropEnabled = true;

        //Gesture state
        private bool _shouldDismissPopupOnGotFocusEvent = true;
        
        private double _popupVerticalOffset;

        private bool _isAppShuttingDown = false;

        private bool _isCleanupStarted = false;

        private bool _documentIsClosing = false;

        private DispatcherQueueObject _queueObject;

        private AppPopup _loadingDrawingSpinnerPopup;
        private AppPopup _loadingTransformSpinnerPopup;

        private bool _touchModifierShortcutActive;

        private double _taskBarWidth;
        private double _topBarHeight;

        private ShapeActionUtils _shapeActionUtil;

        private ShareDocumentPage _shareDocumentPage;

        private bool _showInviteInPending = false;
        private bool _showShareAssetLinkPending = false;
        private bool _showCommentsPanelPending = false;

        private Dialog _progressIndicator;
        private DateTime _startSaveDate;
        private AthenaPopup _helpMenuAthenaPopup;
        private FontBrowserViewContainer _fontBrowser;
        private WeakReference _weakStylusPressureCurvePopup;
        private GeminiPopup _fontBrowserGeminiPopup;
        private bool _wasInTransformMode;
        private bool _didEnterFullScreenFromMotion;
        private Storyboard _editorControlVisibilityStateBoard;
        private TouchModifier _touchModifier;

        private AppPopup _modalPopup;
        private IList<object> _modalElements;
        private CoachingContextBridge coachingContextBridgeInstance;

        private NudgeTool _nudgeTool;

        private bool _isFontBrowserPopupOpen;

        private bool _wasLayerPropertiesPanelOpened;

        private bool _styleTextButtonTapped;
        private bool _isKeyboardVisible;

        /// <summary>
        /// Stored as squares: 20 * 20 folds at compile time to 400, so a move of 12 by 16 gives 144
        /// + 256 = 400, exactly 20 units of distance, without taking a square root.
        /// </summary>
        private const double kMinNudgeToolDistanceSquared = 20 * 20;
        /// <summary>
        /// 118 * 118 is 13924, the square of a 118-unit distance.
        /// </summary>
        private const double kMinModifierDistanceSquared = 118 * 118;

        /// <summary>
        /// 28 * 28 is 784, the square of a 28-unit distance.
        /// </summary>
        private const double kSecondaryDistanceThresholdSquared = 28 * 28;

        private Point _nudgeToolMoveInitialPosition;
        private Thickness _nudgeToolInitialMargin;
        private double _nudgeToolPercentSizeX;
        private double _nudgeToolPercentSizeY;

        private Point _modifierMoveInitialPosition;
        private Thickness _modifierInitialMargin;
        private double _modifierPercentSizeX;
        private double _modifierPercentSizeY;

        private bool _isInterctingWithCanvas;
        private bool _isStrokeInProgress;

        private Action<object> _savingAction;
        private LessonData _lessonData;
        private bool _isLearn;
        private QuickActionsBarContainer _quickActionsBarContainer;
        private bool _autoSaveAndStorageMonitoringStarted = false;
        private LessonContainer _lessonContainer;
        private LearnCoachmarksDataSource _coachmarksDataSource;

        private bool _layerStackVisible = false;

        private EditorViewState _editorViewState;

        private Dialog _fullStorageErrorDialog;

        private bool _closeWebView2Processes;

        private TextKeyboardViewContainer _textKeyboardViewContainer;

        /// <summary>
        /// HashSet ignores a duplicate Add, so a panel type is recorded at most once no matter how
        /// many times it is opened.
        /// </summary>
        private HashSet<PanelType> _explicitlyOpenedPanels;

        private HashSet<PanelType> _visiblePanelList;
        private HashSet<PanelType> _visiblePanelListAccordingToLayerType;

        /// <summary>
        /// System.Threading.Mutex is owned by the thread that acquires it and must be released on
        /// that same thread; both mutexes are created in the constructor with no initial owner.
        /// </summary>
        private Mutex _visiblePanelUpdateMutex;
        private bool _wasInExportMode = false;

        //Mutex to update the frameWorkElements

        private List<FrameworkElement> _frameworkElements;
        private Mutex _updateFrameWorkElmMutex;

        /// <summary>
        /// volatile makes a write on one thread visible to reads on other threads without stale
        /// caching; the constructor sets it to true.
        /// </summary>
        private volatile bool _isCanvasAnimationAllowed;

        private AppPopup _formatPickerPopup;

        // Coach marks
        private Dialog _customDialog;
        private Dialog _imageLoadingProgressSpinner;

        //Save Error Dialog
        private Dialog _saveErrorDialog;

        //Create Grid Spinner
        private AppPopup _createGridSpinnerPopup;

        //All Annotations Dialog
        private AlertDialogView _annotationsDialog;

#region AppLifeCycle

        /// <summary>
        /// Runs once per page instance, before either Loaded or Unloaded, which it subscribes here.
        /// </summary>
        public EditorPage()
        {
            // Must run first, since it creates the named XAML elements such as
            // _exitFullScreenButton and _exitFullscreenButtonTooltip that the lines below use.
            InitializeComponent();
            _isAppShuttingDown = false;
            _isCanvasAnimationAllowed = true;

            //set isHitTestVisible to false till Panel and canvas are both in Ready state
            this.IsHitTestVisible = false;

            _toastManager = new ToastManager();

            // Temporary fix for first time palette disappear
            var resourceDictionary = new ResourceDictionary();
            // Loads the shared resource file into a new dictionary so the constructor can read the
            // two layout sizes below; the lookup fails if a key is absent, and the (double)
            // unboxing throws if a value is stored as another type.
            Application.LoadComponent(resourceDictionary, new System.Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml"));

            _taskBarWidth = (double)resourceDictionary["TaskBarWidth"];
            _topBarHeight = (double)resourceDictionary["TopBarHeight"];
            _shapeActionUtil = new ShapeActionUtils();
            _modalElements = new List<object>();
            // Keeps Tab key focus from landing on the exit button; the Raw accessibility view
            // below also leaves it out of the control and content views of the UI Automation tree.
            _exitFullScreenButton.IsTabStop = false;
            _closeWebView2Processes = true;

            AutomationProperties.SetAccessibilityView(_exitFullScreenButton, AccessibilityView.Raw);
            _exitFullscreenButtonTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_EXIT_FULLSCREEN_BUTTON_TOOLTIP");
            _editorViewState = new EditorViewState();
            // Rapid repeated requests collapse into a single call to the given method once the 0.1
            // delay passes without another request.
            _bottomHudBarDebouncer = new DebounceDispatcher(0.1, UpdateBottomHudBarViewStateInternal);
            _updateVisiblePanelDebouncer = new DebounceDispatcher(0.1, UpdateVisiblePanels);
            _editorControlVisibilityStateBoard = null;
            _visiblePanelList = new HashSet<PanelType>();
            _visiblePanelListAccordingToLayerType = new HashSet<PanelType>();
            _frameworkElements = new List<FrameworkElement>();
            _visiblePanelUpdateMutex = new Mutex();
            _updateFrameWorkElmMutex = new Mutex();

            // Applies the current theme right away by reading ThemeManager from the application
            // resources; the cast throws if that resource is missing or is another type.
            ThemeUpdatedHandler(((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight);

            // Loaded can fire each time the page enters the visual tree, so everything here runs
            // again on each load, including AddEventHandlers, which Unloaded undoes with
            // RemoveEventHandlers(true).
            Loaded += (sender, e) =>
            {
                // Placed here rather than in the constructor because XamlRoot is only available
                // once the page is in the live tree.
                _toastManager.SetXamlRoot(XamlRoot);
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);

                _panelManager.SetIsleftToolBar(AppSettingsBridge.IsLeftToolbar());
                AlignTaskbarPanelViewAsPerToolbarPosition();

                // An empty global pressure curve (Count == 0) is replaced through the document
                // bridge with the default curve; a curve that has points is left alone.
                if (AppSettingsBridge.GetGlobalPressureCurve().Count == 0)
                {
                    _bridgeContainer.DocBridge(bridge => bridge.SetGlobalPressureCurveToDefault());
                }

                // A new text keyboard container is built and its watchers are added on each load,
                // using the bridge container that already exists at this point.
                _textKeyboardViewContainer = new TextKeyboardViewContainer(_bridgeContainer);
                _textKeyboardViewContainer.AddWatchers();

                AddEventHandlers();
                // _isLearn starts out false, and in that case the learn panel is skipped.
                if (_isLearn)
                {
                    LoadLearnPanel(kDocumentTimelineContainerLeftOffset);
                }

                // Fades the host panel in by animating its opacity from 0 to 1, with a duration
                // argument of 200.
                var sceneTransitionStoryboard = new Storyboard();
                sceneTransitionStoryboard.AddNewDoubleAnimationToStoryboard(0, 1, 200, _hostPanel, "(UIElement.Opacity)");
                sceneTransitionStoryboard.Begin();

                LoadQuickActionsBarContainer();
            };

            Unloaded += (sender, e) =>
            {
                // Dialogs and toasts are hidden before the references are dropped, so nothing
                // stays on screen for a page that has left the tree.
                DialogUtils.HideDialogs();
                RemoveEventHandlers(true);
                _toastManager.HideAllToasts();
                // The toast manager is released here after hiding its toasts; the constructor is
                // the only place shown that creates one.
                _toastManager = null;

                if (_queueObject != null)
                {
                    // Marks any queued work as cancelled before dropping the reference, so pending
                    // callbacks can see the cancellation.
                    _queueObject.SetCancelled();
                    _queueObject = null;
                }

                _visiblePanelList.Clear();
                _visiblePanelListAccordingToLayerType.Clear();
                _frameworkElements.Clear();

                // ?. skips debouncers that are already null, and setting them to null afterwards
                // means a second Unloaded does nothing here.
                _bottomHudBarDebouncer?.CancelAndRemove();
                _updateVisiblePanelDebouncer?.CancelAndRemove();
                _bottomHudBarDebouncer = null;
                _updateVisiblePanelDebouncer = null;

                // In C#, removing a handler that was never added is a no-op, so these lines are
                // harmless even if a subscription was not made.
                SizeChanged -= EditorPageSizeChanged;
                DragOver -= EditorPageDragOverHandler;
                DragLeave -= EditorPageDragLeaveHandler;
                Drop -= EditorPageDropHandler;

                _exitFullScreenButton.Click -= ExitFullScreenMode;

                if (_fontBrowser != null)
                {
                    // The font browser exists only once created, so its status callback is removed
                    // only in that case.
                    _fontBrowser.removeFontStatusUpdateCallback();
                }

                if (_commentsPanelViewContainer != null)
                {
                    // The comments panel is unloaded and then set to null, so a later unload skips
                    // this block.
                    _commentsPanelViewContainer.UnLoadCommentsPanelView();
                    _commentsPanelViewContainer = null;
                }
            };
        }

#endregion

#region Theme

        /// <summary>
        /// Takes object and unboxes it to bool, so a non-bool argument throws InvalidCastException
        /// and null throws NullReferenceException; true selects the first minimize icon asset and
        /// false the one with the _D suffix.
        /// </summary>
        private void ThemeUpdatedHandler(object isLightTheme)
        {
            _fullscreenIcon.Source = (bool)isLightTheme ?
                new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/topBar/S_Minimize_22_N.png")) :
                new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/topBar/S_Minimize_22_N_D.png"));

            // Whenever the theme is applied, including from the constructor, the page drops its
            // reference to the font browser.
            if (_fontBrowser != null)
            {
                _fontBrowser = null;
            }
        }

#endregion
    }
}
