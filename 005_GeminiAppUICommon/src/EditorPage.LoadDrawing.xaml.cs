/*
 * Sets up and tears down the editing session for a drawing on EditorPage. OnNavigatedTo unpacks
 * the bridges and data that the navigation passes in, then calls LoadDrawing. LoadDrawing
 * subscribes to bridge events and notifications, builds the data sources, view elements and
 * canvas, and sends open analytics. UnloadDrawing reverses that work: it removes the host panel
 * children, detaches the same events, calls DetachFromDrawing on the canvas and clears the fields.
 * LoadViewElements places the toolbars, taskbar and layer stack using _isLeftToolbar and stored
 * positions, then assigns z-order so floating controls sit above the other children.
 */
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup; 
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Windows.UI.Popups;
using Windows.UI;
using gemini_app;
using gemini_uwp_bridge;
using gemini_ui;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.Graphics.Canvas.UI.Xaml;
using System;
using System.Collections.Generic;
using GeminiAppUICommon;
using Windows.System;
using System.Runtime.CompilerServices;
using System.Linq;
using Windows.Devices.Input;
using Microsoft.UI.Xaml.Media.Animation;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // A navigation without a parameter loads nothing. When a parameter is given, it must
            // be a Tuple of exactly these six types, or the as-cast yields null and the
            // deconstruction throws.
            if (e.Parameter != null)
            {
                (_bridgeContainer,
                    _savingAction,
                    _panelManager,
                    _lessonData,
                    _spaceBridge,
                    _colorLibrariesBridge) = (e.Parameter as Tuple<BridgeContainer, Action<object>, PanelManager, LessonData, SpaceBridge, ColorLibrariesBridge>);

                // Learn mode is true only when lesson data arrived with the navigation, and it
                // later decides whether Learn analytics are sent.
                _isLearn = _lessonData != null;
                // The layers data source must exist before LoadDrawing, because LoadViewElements
                // hands it to the new TaskBarContainer.
                _layersDataSource = new LayersDataSource(_bridgeContainer);
                LoadDrawing();
            }

            base.OnNavigatedTo(e);
        }

        /// <summary>
        /// Gathers every UI element identifier named by the current lesson and by all coachmark
        /// lessons, so the references manager can track those elements. _coachmarksDataSource must
        /// be set first; LoadDrawing assigns it just before calling this method.
        /// </summary>
        private void InitializeLearnLessonElementsReferenceManager()
        {
            // Collect the current lesson and all coachmark lessons
            List<LessonData> learnLessons = new List<LessonData>();
            if(_lessonData != null)
                learnLessons.Add(_lessonData);
            learnLessons.AddRange(_coachmarksDataSource.GetAllLessons());

            // Now, dedupe the identifiers from all such lessons
            HashSet<string> gridIdentifiers = new HashSet<string>();
            // The HashSet removes duplicates across all steps and lessons; for example, two steps
            // that both list the same identifier give one entry.
            foreach (LessonData lesson in learnLessons)
            {
                foreach (LessonStepData step in lesson.steps)
                {
                    // Card alignment data and its two identifier lists are optional and each is
                    // checked for null. An adornment view is checked too, but its identifier list
                    // is used as it is.
                    if (step.cardViewAlignmentData != null)
                    {
                        if (step.cardViewAlignmentData.identifiers != null)
                        {
                            gridIdentifiers.UnionWith(step.cardViewAlignmentData.identifiers);
                        }

                        if (step.cardViewAlignmentData.alignmentIdentifiers != null)
                        {
                            gridIdentifiers.UnionWith(step.cardViewAlignmentData.alignmentIdentifiers);
                        }
                    }

                    if (step.adornmentView != null)
                    {
                        gridIdentifiers.UnionWith(step.adornmentView.identifiers);
                    }
                }
            }

            // Finally, initialize the LearnLessonElementReferencesManager with the deduped identifiers
            LearnLessonElementReferencesManager.Initialize(gridIdentifiers.ToList());
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);

            // _savingAction receives this page after the base navigation handling has run.
            _savingAction(this);
        }

        private void UnloadDrawing()
        {
            // The document is committed and saved first, before any view it may rely on is
            // removed.
            DocumentBridge.CommitTimelapsesAndSave();
            LearnLessonElementReferencesManager.Clear();
            // These unsubscriptions mirror the two Subscribe calls in LoadDrawing and use the same
            // handler, so repeated load and unload cycles do not stack handlers.
            ViewNotifications.UnSubscribe("LEARN_LESSON_COMPLETE", UnloadLearnPanel);
            ViewNotifications.UnSubscribe("LEARN_LESSON_SKIPPED", UnloadLearnPanel);

            if (_touchModifier != null)
            {
                UnloadTouchModifier();
            }

            if (_nudgeTool != null)
            {
                UnloadNudgeTool();
            }

            // Each element is removed only if it is currently a child, because some of them
            // (toolbars, eyedropper views) may never have been added during this session.
            if (_hostPanel.Children.Contains(_topBarContainer))
                _hostPanel.Children.Remove(_topBarContainer);

            if (_hostPanel.Children.Contains(_highlightedViewForDockingAndUndocking))
                _hostPanel.Children.Remove(_highlightedViewForDockingAndUndocking);

            if (_hostPanel.Children.Contains(_taskbarPanelView))
                _hostPanel.Children.Remove(_taskbarPanelView);

            if (_hostPanel.Children.Contains(_toolBarContainer))
                _hostPanel.Children.Remove(_toolBarContainer);

            if (_hostPanel.Children.Contains(_transformToolBarContainer))
                _hostPanel.Children.Remove(_transformToolBarContainer);

            if (_hostPanel.Children.Contains(_liquifyToolBarContainer))
                _hostPanel.Children.Remove(_liquifyToolBarContainer);

            if (_hostPanel.Children.Contains(_taskBarContainer))
                _hostPanel.Children.Remove(_taskBarContainer);

            // The stack panel's own children are cleared after it leaves the host, so the next
            // InitializeStackAndPropertiesPanel starts empty.
            if (_hostPanel.Children.Contains(_layerAndPropertiesStackPanel))
            {
                _hostPanel.Children.Remove(_layerAndPropertiesStackPanel);
                _layerAndPropertiesStackPanel.Children.Clear();
            }

            if (_eyedropperView != null && _hostPanel.Children.Contains(_eyedropperView))
                _hostPanel.Children.Remove(_eyedropperView);

            if (_eyedropperColorPreview != null && _hostPanel.Children.Contains(_eyedropperColorPreview))
                _hostPanel.Children.Remove(_eyedropperColorPreview);

            _hostPanel.Children.Remove(_canvasView);

            // A null filter clears the press filter on the document bridge.
            _bridgeContainer.DocBridge(bridge => bridge.SetShouldReceivePressFilter(null));
            ReleaseViews();

            _topBarContainer.DetachFromSession();

            _hostPanel.Children.Remove(_exitFullScreenControl);

            // Each event detach below pairs with an attach in LoadViewElements or LoadDrawing; the
            // handler must be the same method for the removal to match.
            _taskBarContainer.TogglePanelButtonClickedEvent -= OnTogglePanelButtonClicked;
            _taskBarContainer.ToggleLayerStackPanelEvent -= ToggleLayerStackPanel;

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.ToolChangedEvent -= OnToolSelected;
            });

            _bridgeContainer.GridViewBridge(bridge =>
            {
                bridge.GridEditModeChangedEvent -= GridEditModeChanged;
            });

            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.DrawingLoadedEventHandler -= FadeInCanvasAndHideLoadDrawingSpinner;
            });

            _bridgeContainer.DrawingViewBridge(bridge =>
            {
                bridge.ShowLoadingDialogEventHandler -= ShowLoadingTransformDialog;
                bridge.HideLoadingDialogEventHandler -= HideLoadingTransformDialog;
            });

            StaticUIElementFactory<gemini_ui.colorPanel.ColorPickerPanel>.ForEach(colorPanel =>
            {
                colorPanel.DetachEvents();
            });

            _colorLibrariesBridge.DetachColorContextEventListeners();

            RemoveKeyEvents();

            _canvasView.AddRemoveEyedropperContainerChildEvent -= AddRemoveEyeDropperContainer;
            _canvasView.CanvasViewRotateDocumentWithDeviceEvent -= PerhapsRotateDocumentWithDeviceRotate;

            // The spinner field is passed by ref, so the helper works on the stored popup
            // reference itself.
            PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread(ref _loadingDrawingSpinnerPopup);

            // The canvas is detached from the drawing while _canvasView is still set, just before
            // the field is cleared.
            _canvasView.DetachFromDrawing();
            
            _documentSettingsDataSource = null;
            _precisionPanelDataSource = null;

            _canvasView = null;
            _exitFullScreenControl = null;
            _eyedropperColorPreview = null;
            _eyedropperView = null;
            // The interaction flags are reset here and again in LoadDrawing, so a new session
            // never inherits a stroke or canvas interaction in progress.
            _isInterctingWithCanvas = false;
            _isStrokeInProgress = false;
        }

        private void LoadDrawing()
        {
            // The drawing-loaded handler (canvas fade-in and spinner hide) is attached before
            // LoadCanvasView runs later in this method.
            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.DrawingLoadedEventHandler += FadeInCanvasAndHideLoadDrawingSpinner;
            });

            _bridgeContainer.DrawingViewBridge(bridge =>
            {
                bridge.ShowLoadingDialogEventHandler += ShowLoadingTransformDialog;
                bridge.HideLoadingDialogEventHandler += HideLoadingTransformDialog;
            });
            // The coachmarks source must be created before
            // InitializeLearnLessonElementsReferenceManager, which reads all its lessons.
            _coachmarksDataSource = new LearnCoachmarksDataSource();
            InitializeLearnLessonElementsReferenceManager();
            ViewNotifications.Subscribe("LEARN_LESSON_COMPLETE", UnloadLearnPanel);
            ViewNotifications.Subscribe("LEARN_LESSON_SKIPPED", UnloadLearnPanel);

            // Both data sources must exist before LoadViewElements, which checks
            // IsTouchModifierEnabled on the document settings source.
            _documentSettingsDataSource = new DocumentSettingsDataSource(_bridgeContainer);
            _precisionPanelDataSource = new PrecisionPanelDataSource(_bridgeContainer);

            LoadViewElements();
            SetHighlightViewPermissibleOffset(false);

            // The opened-document id is recorded only while the reported count is below 8; at 8 or
            // more this step is skipped.
            if (DevSettingsBridge.uniqueDocumentOpened() < 8)
                DevSettingsBridge.setDocumentOpened(_bridgeContainer.DocBridge(bridge => bridge.getAssetLocaId()));

            LoadCanvasView();

            _isInterctingWithCanvas = false;
            _isStrokeInProgress = false;
            _undosFromRotates = 0;

            // Device rotation follows the document only when it is both unmodified and newly
            // created; an existing or edited document never rotates with the device.
            _documentShouldRotateWithDevice = _bridgeContainer.DocBridge(bridge => !bridge.IsModified() && !bridge.isPreExistingDoc());

            _colorLibrariesBridge.AttachColorContextEventListeners();

            StaticUIElementFactory<gemini_ui.colorPanel.ColorPickerPanel>.ForEach(colorPanel =>
            {
                colorPanel.ReloadData(_bridgeContainer, _colorLibrariesBridge);
            });

            AttachKeyEvents();

            // OpenStarted is sent only for new documents. A Learn session also sends its own Open
            // event, so a new document opened from a lesson reports both.
            if (!_bridgeContainer.DocBridge(bridge => bridge.isPreExistingDoc()))
                SendAnalyticsForRenderingSelectedCanvas(AnalyticsEventType.Open,
                    AnalyticsSubEventType.OpenStarted,
                    AnalyticsSubcategoryType.EditorSessionState,
                    AnalyticsWorkflowType.Documents,
                    AnalyticsContentCategoryType.Others,
                    AnalyticsUIViewType.None);

            if (_isLearn)
            {
                SendAnalyticsForRenderingSelectedCanvas(AnalyticsEventType.Open,
                    AnalyticsSubEventType.Learn,
                    AnalyticsSubcategoryType.EditorSessionState,
                    AnalyticsWorkflowType.Learn,
                    AnalyticsContentCategoryType.None,
                    AnalyticsUIViewType.Learn);
            }
        }

        private void SendAnalyticsForRenderingSelectedCanvas(AnalyticsEventType eventType,
            AnalyticsSubEventType subEventType,
            AnalyticsSubcategoryType subcategoryType,
            AnalyticsWorkflowType workflowType,
            AnalyticsContentCategoryType contentCategoryType,
            AnalyticsUIViewType uIViewType)
        {
            // The asset bridge is built from the current document bridge so that the reported
            // content size matches the same asset whose id is sent.
            AssetsBridge selectedAssetBridge = _bridgeContainer.DocBridge(bridge => new AssetsBridge(bridge));

            var analyticsDataModel = new AnalyticsDataModel(eventType, subEventType, subcategoryType, workflowType)
            {
                ContentId = _bridgeContainer.DocBridge(bridge => bridge.getAssetLocaId()),
                ContentSize = selectedAssetBridge.getAssetSize(),
                ContentCategory = contentCategoryType,
                UIViewType = uIViewType
            };

            AnalyticsBridge.reportEvent(analyticsDataModel);
        }

        private void LoadViewElements()
        {
            _topBarContainer.AttachToSesion(_bridgeContainer);
            _topBarContainer.RenderTransform = new TranslateTransform();

            // The taskbar gets a TranslateTransform, like the top bar above, so later code can set
            // its render transform as a translation.
            _taskBarContainer = new TaskBarContainer(_bridgeContainer, _layersDataSource)
            {
                RenderTransform = new TranslateTransform()
            };
            SetUpToolBarOption();
            SetUpTransformToolBarOption();
            SetUpLiquifyToolBarOption();

            if(_documentSettingsDataSource.IsTouchModifierEnabled())
            {
                LoadTouchModifier();
            }

            _taskBarContainer.TogglePanelButtonClickedEvent += OnTogglePanelButtonClicked;
            _taskBarContainer.ToggleLayerStackPanelEvent += ToggleLayerStackPanel;

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.ToolChangedEvent += OnToolSelected;
            });

            _bridgeContainer.GridViewBridge(bridge =>
            {
                bridge.GridEditModeChangedEvent += GridEditModeChanged;
            });

            InitializeStackAndPropertiesPanel();

            // Both panels must be children of the host before the RelativePanel attached
            // properties below take effect against _topBarContainer.
            _hostPanel.Children.Add(_layerAndPropertiesStackPanel);
            _hostPanel.Children.Add(_taskBarContainer);

            RelativePanel.SetAlignBottomWithPanel(_taskBarContainer, true);
            RelativePanel.SetAlignBottomWithPanel(_layerAndPropertiesStackPanel, true);

            RelativePanel.SetBelow(_taskBarContainer, _topBarContainer);
            RelativePanel.SetBelow(_layerAndPropertiesStackPanel, _topBarContainer);

            SetUpTaskbarPanelView();
            SetUpHighLightedViewForDockingAndUndocking();

            Size modifierPosition = AppSettingsBridge.ModifierPosition();

            // The touch shortcut introduction lesson always starts with the default modifier
            // position instead of the user's saved one.
            if (_lessonData != null && _lessonData.identifier == "introduction-to-touch-shortcut")
                modifierPosition = AppSettingsBridge.DefaultModifierPosition();

            // The saved Size is read as a pair of percentages, Width for X and Height for Y, and
            // is not used as a pixel size.
            _modifierPercentSizeX = modifierPosition.Width;
            _modifierPercentSizeY = modifierPosition.Height;

            Size nudgeToolPosition = AppSettingsBridge.NudgeToolPosition();

            _nudgeToolPercentSizeX = nudgeToolPosition.Width;
            _nudgeToolPercentSizeY = nudgeToolPosition.Height;

            AlignToolbarAsPerToolbarPosition();
            AlignTaskbarAsPerToolbarPosition();
            AlignLayerStackAndPropertiesPanelAsPerToolbarPosition();
            // The arguments are passed unnamed; the layer stack is repositioned once here, after
            // all side alignments are set.
            RepositionLayerStackPanel(false, 0, true);

            // Z-indices count up from the number of children. With 10 children, for example, the
            // highlight view gets 11 and the toolbar 12. The touch modifier gets 13 when present,
            // then transform 14 and liquify 15; without it, transform gets 13 and liquify 14.
            int zindex = _hostPanel.Children.Count;

            Canvas.SetZIndex(_highlightedViewForDockingAndUndocking, ++zindex);
            Canvas.SetZIndex(_toolBarContainer, ++zindex);

            if(_touchModifier != null && _documentSettingsDataSource.IsTouchModifierEnabled())
                Canvas.SetZIndex(_touchModifier, ++zindex);

            Canvas.SetZIndex(_transformToolBarContainer, ++zindex);
            Canvas.SetZIndex(_liquifyToolBarContainer, ++zindex);
        }

        /// <summary>
        /// All three toolbars share one side. The opposite flag is cleared each time, because with
        /// both left and right alignment set, RelativePanel stretches an element across the panel.
        /// </summary>
        private void AlignToolbarAsPerToolbarPosition()
        {
            if (_isLeftToolbar)
            {
                RelativePanel.SetAlignLeftWithPanel(_toolBarContainer, true);
                RelativePanel.SetAlignRightWithPanel(_toolBarContainer, false);

                RelativePanel.SetAlignLeftWithPanel(_transformToolBarContainer, true);
                RelativePanel.SetAlignRightWithPanel(_transformToolBarContainer, false);

                RelativePanel.SetAlignLeftWithPanel(_liquifyToolBarContainer, true);
                RelativePanel.SetAlignRightWithPanel(_liquifyToolBarContainer, false);
            }
            else
            {
                RelativePanel.SetAlignRightWithPanel(_toolBarContainer, true);
                RelativePanel.SetAlignLeftWithPanel(_toolBarContainer, false);

                RelativePanel.SetAlignRightWithPanel(_transformToolBarContainer, true);
                RelativePanel.SetAlignLeftWithPanel(_transformToolBarContainer, false);

                RelativePanel.SetAlignRightWithPanel(_liquifyToolBarContainer, true);
                RelativePanel.SetAlignLeftWithPanel(_liquifyToolBarContainer, false);
            }
        }

        /// <summary>
        /// The taskbar always goes to the side opposite the toolbars, so the two never overlap on
        /// one edge.
        /// </summary>
        private void AlignTaskbarAsPerToolbarPosition()
        {
            if (_isLeftToolbar)
            {
                RelativePanel.SetAlignRightWithPanel(_taskBarContainer, true);
                RelativePanel.SetAlignLeftWithPanel(_taskBarContainer, false);
            }
            else
            {
                RelativePanel.SetAlignLeftWithPanel(_taskBarContainer, true);
                RelativePanel.SetAlignRightWithPanel(_taskBarContainer, false);
            }
        }
    }
}
