/*
 * Builds the editor page's visual tree in code rather than from XAML, binds its backgrounds to
 * ThemeManager brushes, and hooks the page's resize, drag-and-drop and Escape handling. On top of
 * that tree it switches the editor chrome between the normal, transform and liquify modes, keeps
 * the task bar check state in step with the side panel mode held in _editorViewState, and starts
 * perspective grid creation with a spinner. InitializeViews has to run after InitializeComponent,
 * because it inserts the canvas view into _hostPanel and hands the document bridge a press filter.
 * ReleaseViews detaches the canvas, clears that filter and removes the bridge and canvas event
 * handlers.
 */
using CommunityToolkit.WinUI.UI.Controls;
using gemini_ui;
using GeminiAppUICommon;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using System.Numerics;
using System.Runtime.CompilerServices;
using Windows.Foundation.Collections;
using Windows.Graphics.DirectX.Direct3D11;
using Windows.Storage;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Popups;
using RelativePanel = Microsoft.UI.Xaml.Controls.RelativePanel;
using Visibility = Microsoft.UI.Xaml.Visibility;
using Windows.System.Display;
using gemini_ui.grid;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage.Streams;
using Windows.UI.Input.Inking;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage.Pickers;
using Windows.UI.Text;
using System.IO;
using Windows.Storage.AccessCache;
using Windows.System;
using Page = Microsoft.UI.Xaml.Controls.Page;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        #region Layout

        // The elements EditorPage.xaml names; InitializeComponent below builds them in code.
        private EditorPage _editorPage;
        private RelativePanel _hostPanel;
        private Grid _gridContainer;
        private TopBarContainer _topBarContainer;
        /// <summary>
        /// Wraps the exit button with a shadow; it starts at Opacity 0, so it stays invisible until
        /// full screen mode changes it.
        /// </summary>
        private DropShadowPanel _exitFullScreenControl;
        private Button _exitFullScreenButton;
        private SpectrumTooltip _exitFullscreenButtonTooltip;
        private Image _fullscreenIcon;

        /// <summary>
        /// Parsed by XamlReader into the exit button's template; its root Border is the first
        /// visual child that BindThemedButtonBorder looks for.
        /// </summary>
        private const string ThemedButtonTemplateXaml =
            "<ControlTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" TargetType=\"Button\">" +
            "<Border><ContentPresenter Content=\"{TemplateBinding Content}\"/></Border>" +
            "</ControlTemplate>";

        /// <summary>
        /// Order matters: the grid container is added to _hostPanel before Content is set, and
        /// InitializeViews later inserts the canvas at index 0 beneath it.
        /// </summary>
        public void InitializeComponent()
        {
            _editorPage = this;
            SizeChanged += EditorPageSizeChanged;
            DragOver += EditorPageDragOverHandler;
            DragLeave += EditorPageDragLeaveHandler;
            Drop += EditorPageDropHandler;

            KeyboardAccelerator escapeKeyAccelerator = new KeyboardAccelerator { Key = VirtualKey.Escape };
            escapeKeyAccelerator.Invoked += DismissPopupOnEscapeKeyAccelerator;
            KeyboardAccelerators.Add(escapeKeyAccelerator);

            _hostPanel = new RelativePanel();
            _hostPanel.SetBinding(Panel.BackgroundProperty, CreateThemeBinding(nameof(ThemeManager.SpectrumStaticWhiteBrush)));

            _gridContainer = new Grid();
            RelativePanel.SetAlignTopWithPanel(_gridContainer, true);
            RelativePanel.SetAlignLeftWithPanel(_gridContainer, true);
            RelativePanel.SetAlignRightWithPanel(_gridContainer, true);

            _topBarContainer = new TopBarContainer();
            _gridContainer.Children.Add(_topBarContainer);

            _fullscreenIcon = new Image();

            // Outside full screen the exit button is faded out and takes no input; entering full
            // screen fades it in and makes it hit-testable (PerformToggleFullScreen reads that).
            _exitFullScreenButton = new Button
            {
                Content = _fullscreenIcon,
                Template = (ControlTemplate)XamlReader.Load(ThemedButtonTemplateXaml),
                IsHitTestVisible = false
            };
            _exitFullScreenButton.Loaded += BindThemedButtonBorder;
            _exitFullScreenButton.Click += ExitFullScreenMode;

            _exitFullscreenButtonTooltip = new SpectrumTooltip();
            ToolTipService.SetToolTip(_exitFullScreenButton, _exitFullscreenButtonTooltip);

            _exitFullScreenControl = new DropShadowPanel { Content = _exitFullScreenButton, Opacity = 0,
                VerticalAlignment = VerticalAlignment.Top, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(12) };

            _gridContainer.Children.Add(_exitFullScreenControl);
            _hostPanel.Children.Add(_gridContainer);

            Content = _hostPanel;
        }

        // EditorPage lists IComponentConnector; InitializeComponent above builds the tree in code
        // and hooks its events itself, so there are no connection ids to connect.
        public void Connect(int connectionId, object target) { }

        /// <summary>
        /// Nothing is bound through compiled connection ids here, so no binding connector is ever
        /// returned.
        /// </summary>
        public IComponentConnector GetBindingConnector(int connectionId, object target) => null;

        /// <summary>
        /// The path is a property name on the shared ThemeManager.Instance, so the bound element
        /// shows whatever brush that property holds, e.g. SpectrumStaticWhiteBrush for the host
        /// panel.
        /// </summary>
        private static Binding CreateThemeBinding(string brushName)
        {
            return new Binding
            {
                Source = ThemeManager.Instance,
                Path = new PropertyPath(brushName)
            };
        }

        /// <summary>
        /// Runs on Loaded because template children only exist once the template is applied; before
        /// that the child count is 0 and the method returns without binding.
        /// </summary>
        private static void BindThemedButtonBorder(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button == null || VisualTreeHelper.GetChildrenCount(button) == 0)
                return;

            // Child 0 is the Border from ThemedButtonTemplateXaml; if the template ever changes so
            // the root isn't a Border, the pattern match fails and no background is bound.
            if (VisualTreeHelper.GetChild(button, 0) is Border border)
                border.SetBinding(Border.BackgroundProperty, CreateThemeBinding(nameof(ThemeManager.SpectrumGray100Brush)));
        }

        #endregion //Layout

        #region Private Methods

        /// <summary>
        /// Transform wins when both flags are true. Transform mode disables the task bar, toolbar
        /// and each existing side panel container; liquify disables only the task bar and toolbar;
        /// the last branch re-enables all of them and hides both mode toolbars.
        /// </summary>
        private void EnableDisableTaskbarToolbar(bool isTransformMode, bool isLiquifyMode)
        {
            if (isTransformMode)
            {
                _taskBarContainer.IsEnabled = false;
                _toolBarContainer.DisableToolbarContents();
                if (_layerPropertiesViewContainer != null)
                    _layerPropertiesViewContainer.IsEnabled = false;
                if (_precisionPanelContainer != null)
                    _precisionPanelContainer.IsEnabled = false;
                if (_commentsPanelViewContainer != null)
                    _commentsPanelViewContainer.IsEnabled = false;

                // Moves keyboard focus off the now-disabled controls and onto the top bar.
                _topBarContainer.Focus(FocusState.Programmatic);

                if (_liquifyToolBarContainer != null)
                    _liquifyToolBarContainer.Visibility = Visibility.Collapsed;
                if (_transformToolBarContainer != null)
                {
                    // If UpdateTools returns false the transform toolbar is collapsed instead of
                    // shown and reloaded.
                    if (_transformToolBarContainer.UpdateTools())
                    {
                        _transformToolBarContainer.Visibility = Visibility.Visible;
                        _transformToolBarContainer.ReloadView();
                    }
                    else
                        _transformToolBarContainer.Visibility = Visibility.Collapsed;
                }

                // Z indexes come from the child count, so with 5 children the touch modifier gets
                // 7 and the nudge tool 8, putting the nudge tool on top of the touch modifier.
                int index = _hostPanel.Children.Count;

                if (_touchModifier != null)
                    Canvas.SetZIndex(_touchModifier, index + 2);
                if (_nudgeTool != null)
                    Canvas.SetZIndex(_nudgeTool, index + 3);
                SetMotionTimelineContainerOffset();
            }
            else if (isLiquifyMode)
            {
                _taskBarContainer.IsEnabled = false;
                _toolBarContainer.DisableToolbarContents();
                _topBarContainer.Focus(FocusState.Programmatic);

                if (_transformToolBarContainer != null)
                    _transformToolBarContainer.Visibility = Visibility.Collapsed;
                if (_liquifyToolBarContainer != null)
                    _liquifyToolBarContainer.Visibility = Visibility.Visible;

                int index = _hostPanel.Children.Count;

                if (_touchModifier != null)
                    Canvas.SetZIndex(_touchModifier, index + 2);
                if (_nudgeTool != null)
                    Canvas.SetZIndex(_nudgeTool, index + 3);
                SetMotionTimelineContainerOffset();
            }
            else
            {
                if (_liquifyToolBarContainer != null)
                    _liquifyToolBarContainer.Visibility = Visibility.Collapsed;
                if (_transformToolBarContainer != null)
                    _transformToolBarContainer.Visibility = Visibility.Collapsed;
                _taskBarContainer.IsEnabled = true;
                _toolBarContainer.EnableToolbarContents();
                if (_layerPropertiesViewContainer != null)
                    _layerPropertiesViewContainer.IsEnabled = true;
                if (_precisionPanelContainer != null)
                    _precisionPanelContainer.IsEnabled = true;
                if (_commentsPanelViewContainer != null)
                    _commentsPanelViewContainer.IsEnabled = true;

                int index = _hostPanel.Children.Count;

                if (_touchModifier != null)
                    Canvas.SetZIndex(_touchModifier, index + 2);
                if (_nudgeTool != null)
                    Canvas.SetZIndex(_nudgeTool, index + 3);
                SetMotionTimelineContainerOffset();
            }
        }

        #endregion //Private Methods

        #region Button Handlers

        // event handlers for view action buttons
        private void OnDocumentRotation(object isRotating)
        {
            // isRotating arrives boxed and must be a bool or the cast throws; the grid is hidden
            // while rotating (true gives SetGridVisible false) and shown again afterwards.
            _bridgeContainer.DocBridge(bridge => GridCommandsBridge.SetGridVisible(bridge, !(bool)isRotating));
        }

        private void EyedropperSamplingBegan()
        {
            // Paired with EyedropperSamplingEnded, so a sampling pass is bracketed by a begin and
            // an end of a text attribute change on the text bridge.
            _bridgeContainer.TextBridge(bridge => bridge.BeginTextAttributeChangeIfTextTool());
        }

        private void EyedropperSamplingEnded()
        {
            _bridgeContainer.TextBridge(bridge => bridge.EndTextAttributeChangeIfTextTool());
        }

        #endregion //Button Handlers

        #region Panel Toggling Methods

        /// <summary>
        /// Passes true to OpenLayerPropertyPanel; it is the callback handed to
        /// ShouldEditTextPropertiesOrPresentDialog below.
        /// </summary>
        private void OpenLayerPropertyPanelWithFontsDropdown()
        {
            OpenLayerPropertyPanel(true);
        }

        private bool ShouldStartTextLayerTransformOrEditHandler()
        {
            return TextDialogUtils.GetInstance().ShouldEditTextPropertiesOrPresentDialog(_bridgeContainer, OpenLayerPropertyPanelWithFontsDropdown);
        }

        #endregion //Panel Toggling Methods

        #region Perspective Grid methods

        private void CreateGridAsync(object type)
        {
            // A non-null spinner means a grid creation is already running, so a second call does
            // nothing until the finished handler clears it.
            if (_createGridSpinnerPopup == null)
            {
                _createGridSpinnerPopup = PopupSpinner.ShowSpinnerForOperation(
                    LocalizationUtils.GetLocalizedString("GEM_CREATING_GRID_VIEW_LABEL"), kTransformLoadingDialogDelay, null, null);

                // Each call uses a fresh progress bridge, and the finished handler unsubscribes
                // from the sender it is given.
                AsyncProgressBridge progressBridge = new AsyncProgressBridge(false);
                progressBridge.FinishedEvent += CreateGridAsyncFinishedHandler;
                _bridgeContainer.DocBridge(bridge =>
                {
                    // type must be a boxed PerspectiveCaptureType, or the cast throws.
                    GridCommandsBridge.CreateGridAsync(bridge, (PerspectiveCaptureType)type, progressBridge);
                });
            }
        }

        private void CreateGridAsyncFinishedHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= CreateGridAsyncFinishedHandler;

            // An error is presented only while the spinner is still set; the hide call takes the
            // field by ref, which lets it clear the field for the next CreateGridAsync.
            if (_createGridSpinnerPopup != null)
            {
                PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread(ref _createGridSpinnerPopup);
                if (error != null)
                    ErrorPresenter.PresentError(error);
            }
        }

        #endregion  //Perspective Grid methods

        #region Panel visibility/layout
        private void ResetCurrentlyToggledTaskBarButton()
        {
            // With no side panel mode there is no selected item to reset.
            if (_editorViewState.SidePanelMode != SidePanelMode.none)
            {
                _taskBarContainer.ResetToggleButtons(SelectedTaskBarItemType());
            }
        }

        private void UpdateTaskbarPanelVisibility(bool visible)
        {
            // When the panel view is missing or not presenting content, neither the view state nor
            // the task bar is touched.
            if (_taskbarPanelView != null && _taskbarPanelView.IsContentPresented())
            {
                _editorViewState.IsSidePanelVisible = visible;

                // SidePanelMode.none has no matching task bar item, so there is nothing to check
                // or uncheck.
                if(_editorViewState.SidePanelMode != SidePanelMode.none)
                {
                    TaskBarItemType taskBarItem = ConvertSidePanelModeToTaskBarItem(_editorViewState.SidePanelMode);

                    // The task bar is indexed by the TaskBarItemType value, e.g. layerProperties
                    // maps to LayerPropertiesButton and that item is checked or unchecked.
                    _taskBarContainer.SetItemChecked((int)taskBarItem, visible);
                }
            }
        }

        private void UpdateTaskbarPanelMode(SidePanelMode sidePanelMode)
        {
            _editorViewState.SidePanelMode = sidePanelMode;
        }

        /// <summary>
        /// Every mode other than layerProperties, precision and comments, including none, maps to
        /// TaskBarItemType.None.
        /// </summary>
        private TaskBarItemType ConvertSidePanelModeToTaskBarItem(SidePanelMode sidePanelMode)
        {
            switch (sidePanelMode)
            {
                case SidePanelMode.layerProperties:
                    return TaskBarItemType.LayerPropertiesButton;
                case SidePanelMode.precision:
                    return TaskBarItemType.PrecisionPanelButton;
                case SidePanelMode.comments:
                    return TaskBarItemType.CommentsPanelButton;
                default:
                    return TaskBarItemType.None;
            }
        }

        private TaskBarItemType SelectedTaskBarItemType()
        {
            return ConvertSidePanelModeToTaskBarItem(_editorViewState.SidePanelMode);
        }

        private bool IsSidePanelVisibleInMode(SidePanelMode sidePanelMode)
        {
            // True only when the panel is visible and its mode matches, e.g. comments while
            // precision is showing gives false.
            return _editorViewState.IsSidePanelVisible && (_editorViewState.SidePanelMode == sidePanelMode);
        }
        #endregion

        #region Initialize methods

        // The press filter handed to the document bridge; ReleaseViews drops it.
        private CanvasGestureShouldReceivePressFilter m_ignorePressOnLayerEdgeFilter;

        private bool InitializeViews()
        {
            _canvasView = new CanvasView(_panelManager);
            _canvasView.AttachToSession(_bridgeContainer);

            // Index 0 plus a Z index of -2 keeps the canvas below the grid container and the other
            // overlays added to the host panel.
            _hostPanel.Children.Insert(0, _canvasView);
            Canvas.SetZIndex(_canvasView, -2);
            RelativePanel.SetAlignTopWithPanel(_canvasView, true);
            RelativePanel.SetAlignLeftWithPanel(_canvasView, true);
            RelativePanel.SetAlignBottomWithPanel(_canvasView, true);
            RelativePanel.SetAlignRightWithPanel(_canvasView, true);

            // The canvas gets its visible bounds once here; EditorPageSizeChanged is hooked in
            // InitializeComponent.
            _canvasView.SetVisibleCanvasBounds(CalculatePermissibleBounds());

            _bridgeContainer.DocBridge(bridge =>
                    {
                        // The assignment stores the delegate in the field as well as handing it to
                        // the bridge; ReleaseViews clears both.
                        bridge.SetShouldReceivePressFilter(m_ignorePressOnLayerEdgeFilter = CanvasGestureShouldReceivePress);
                    });

            //show a spinner while we load the drawing
            _loadingDrawingSpinnerPopup = PopupSpinner.ShowSpinnerForOperation(
                LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_LOADING_DRAWING_TITLE"), kTransformLoadingDialogDelay, null, null);

            // hook up all of the event handlers for everything we need to handle on the middle host panel
            _canvasView.Opacity = 0.0;

            _canvasView.AddRemoveEyedropperContainerChildEvent += AddRemoveEyeDropperContainer;
            _canvasView.CanvasViewRotateDocumentWithDeviceEvent += PerhapsRotateDocumentWithDeviceRotate;

            _bridgeContainer.DocBridge(bridge => bridge.migrateDocumentTimelapseVideo());
            DocumentBridge.StartTimelapseRecordings();

            // No step here reports failure, so the result is always true.
            return true;
        }

        #endregion

        #region UnInitialize methods

        private void ReleaseViews()
        {
            // The field and the bridge's filter are both cleared in this method, so nothing keeps
            // calling CanvasGestureShouldReceivePress after release.
            m_ignorePressOnLayerEdgeFilter = null;

            _canvasView.DetachFromSession();

            _bridgeContainer.DocBridge(bridge => bridge.SetShouldReceivePressFilter(null));
            // These bridge handlers are subscribed outside this method; they are removed here
            // together with the canvas view's own two events.
            _bridgeContainer.ToolsBridge(bridge => bridge.ToolChangedEvent -= OnToolSelected);
            _bridgeContainer.GridViewBridge(bridge => bridge.GridEditModeChangedEvent -= GridEditModeChanged);
            _bridgeContainer.DocBridge(bridge => bridge.DrawingLoadedEventHandler -= FadeInCanvasAndHideLoadDrawingSpinner);
            _bridgeContainer.DrawingViewBridge(bridge =>
            {
                bridge.ShowLoadingDialogEventHandler -= ShowLoadingTransformDialog;
                bridge.HideLoadingDialogEventHandler -= HideLoadingTransformDialog;
            });

            _canvasView.AddRemoveEyedropperContainerChildEvent -= AddRemoveEyeDropperContainer;
            _canvasView.CanvasViewRotateDocumentWithDeviceEvent -= PerhapsRotateDocumentWithDeviceRotate;
        }

        #endregion
    }
}
