using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Documents;
using Windows.Storage;
using Windows.System;
using Windows.System.Threading;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Windowing;
using Microsoft.UI.Dispatching;

using Adobe.SpectrumComponents.Controls;

using gemini_uwp_bridge;
using gemini_ui;
using gemini_ui.AppStateControl;
using gemini_ui.SettingsControl;
using gemini_ui.XamlUtils;
using gemini_ui.WindowsOSUtils;
using Microsoft.UI.Input;
using gemini_ui.AnimationUtils.ElementAnimFunctions;
using Windows.Storage.Pickers;

namespace GeminiAppUICommon
{
    public sealed partial class GalleryPage : Page, IAppSettingsDelegate, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private partial class GalleryPage_obj1_Bindings : global::Microsoft.UI.Xaml.Markup.IComponentConnector, IGalleryPage_Bindings
        {
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 2:
                        this.obj2 = (global::Microsoft.UI.Xaml.Controls.RelativePanel)target;
                        break;
                    case 3:
                        this.obj3 = (global::Microsoft.UI.Xaml.Controls.RelativePanel)target;
                        break;
                    case 12:
                        this.obj12 = (global::Microsoft.UI.Xaml.Controls.RelativePanel)target;
                        break;
                    case 14:
                        this.obj14 = (global::Microsoft.UI.Xaml.Controls.Grid)target;
                        break;
                    case 19:
                        this.obj19 = (global::Microsoft.UI.Xaml.Shapes.Path)target;
                        break;
                    default:
                        break;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                return returnValue;
            }

            public void Initialize()
            {
                if (!this.initialized)
                {
                    Update();
                }
            }
            
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
                this.bindingsTracking.ReleaseAllListeners();
                this.initialized = false;
            }

            public void DisconnectUnloadedObject(int connectionId)
            {
                // No unloadable elements to disconnect.
                throw new System.ArgumentException("No unloadable elements to disconnect.");
            }

            public bool SetDataRoot(object newDataRoot)
            {
                this.bindingsTracking.ReleaseAllListeners();
                if (newDataRoot != null)
                {
                    this.dataRoot = (GalleryPage)newDataRoot;
                    return true;
                }
                return false;
            }

            public void Activated(object obj, global::Microsoft.UI.Xaml.WindowActivatedEventArgs data)
            {
                Initialize();
            }


            public void Loading(global::Microsoft.UI.Xaml.FrameworkElement src, object data)
            {
                Initialize();
            }

            // Update attached event handlers if necessary.
            private void Update_(global::GeminiAppUICommon.GalleryPage obj, int phase)
            {
                this.Update_gemini_ui_ThemeManager_Instance((global::gemini_ui.ThemeManager)global::gemini_ui.ThemeManager.Instance, phase);
            }


            private void Update_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager obj, int phase)
            {
                this.bindingsTracking.UpdateChildListeners_gemini_ui_ThemeManager_Instance(obj);
                if (obj != null)
                {
                    if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                    {
                        this.Update_gemini_ui_ThemeManager_Instance_SpectrumGray75Brush(obj.SpectrumGray75Brush, phase);
                        this.Update_gemini_ui_ThemeManager_Instance_HomeTopBarBrush(obj.HomeTopBarBrush, phase);
                        this.Update_gemini_ui_ThemeManager_Instance_SeparatorBrush(obj.SeparatorBrush, phase);
                    }
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SpectrumGray75Brush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    GalleryPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(this.obj2, obj, null);
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_HomeTopBarBrush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    GalleryPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(this.obj3, obj, null);
                    GalleryPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(this.obj12, obj, null);
                    GalleryPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_Panel_Background(this.obj14, obj, null);
                    GalleryPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Shapes_Shape_Fill(this.obj19, obj, null);
                }
            }
            private void Update_gemini_ui_ThemeManager_Instance_SeparatorBrush(global::Microsoft.UI.Xaml.Media.SolidColorBrush obj, int phase)
            {
                if ((phase & ((1 << 0) | NOT_PHASED | DATA_CHANGED)) != 0)
                {
                    GalleryPage.XamlBindingSetters.Set_Microsoft_UI_Xaml_Controls_RelativePanel_BorderBrush(this.obj3, obj, null);
                }
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2309")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private class GalleryPage_obj1_BindingsTracking
            {
                private global::System.WeakReference<GalleryPage_obj1_Bindings> weakRefToBindingObj; 

                public GalleryPage_obj1_BindingsTracking(GalleryPage_obj1_Bindings obj)
                {
                    this.weakRefToBindingObj = new global::System.WeakReference<GalleryPage_obj1_Bindings>(obj);
                }

                public GalleryPage_obj1_Bindings TryGetBindingObject()
                {
                    GalleryPage_obj1_Bindings bindingObj = null;
                    if (this.weakRefToBindingObj != null)
                    {
                        this.weakRefToBindingObj.TryGetTarget(out bindingObj);
                        if (bindingObj == null)
                        {
                            this.weakRefToBindingObj = null;
                            this.ReleaseAllListeners();
                        }
                    }
                    return bindingObj;
                }

                public void ReleaseAllListeners()
                {
                    this.UpdateChildListeners_gemini_ui_ThemeManager_Instance(null);
                }

                public void PropertyChanged_gemini_ui_ThemeManager_Instance(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
                {
                    GalleryPage_obj1_Bindings bindings = TryGetBindingObject();
                    if (bindings != null)
                    {
                        string propName = e.PropertyName;
                        global::gemini_ui.ThemeManager dataSource = sender as global::gemini_ui.ThemeManager;
                        if (string.IsNullOrEmpty(propName))
                        {
                            if (dataSource != null)
                            {
                                bindings.Update_gemini_ui_ThemeManager_Instance_SpectrumGray75Brush(dataSource.SpectrumGray75Brush, DATA_CHANGED);
                                bindings.Update_gemini_ui_ThemeManager_Instance_HomeTopBarBrush(dataSource.HomeTopBarBrush, DATA_CHANGED);
                                bindings.Update_gemini_ui_ThemeManager_Instance_SeparatorBrush(dataSource.SeparatorBrush, DATA_CHANGED);
                            }
                        }
                        else
                        {
                            switch(propName)
                            {
                                case "SpectrumGray75Brush":
                                    if (dataSource != null)
                                    {
                                        bindings.Update_gemini_ui_ThemeManager_Instance_SpectrumGray75Brush(dataSource.SpectrumGray75Brush, DATA_CHANGED);
                                    }
                                    break;
                                case "HomeTopBarBrush":
                                    if (dataSource != null)
                                    {
                                        bindings.Update_gemini_ui_ThemeManager_Instance_HomeTopBarBrush(dataSource.HomeTopBarBrush, DATA_CHANGED);
                                    }
                                    break;
                                case "SeparatorBrush":
                                    if (dataSource != null)
                                    {
                                        bindings.Update_gemini_ui_ThemeManager_Instance_SeparatorBrush(dataSource.SeparatorBrush, DATA_CHANGED);
                                    }
                                    break;
                            }
                        }
                    }
                }
                public void UpdateChildListeners_gemini_ui_ThemeManager_Instance(global::gemini_ui.ThemeManager obj)
                {
                    if (obj != this.cache_gemini_ui_ThemeManager_Instance)
                    {
                        if (this.cache_gemini_ui_ThemeManager_Instance != null)
                        {
                            ((global::System.ComponentModel.INotifyPropertyChanged)this.cache_gemini_ui_ThemeManager_Instance).PropertyChanged -= PropertyChanged_gemini_ui_ThemeManager_Instance;
                            this.cache_gemini_ui_ThemeManager_Instance = null;
                        }
                        if (obj != null)
                        {
                            this.cache_gemini_ui_ThemeManager_Instance = obj;
                            ((global::System.ComponentModel.INotifyPropertyChanged)obj).PropertyChanged += PropertyChanged_gemini_ui_ThemeManager_Instance;
                        }
                    }
                }
                private gemini_ui.ThemeManager cache_gemini_ui_ThemeManager_Instance = null;
            }
        };

        async void Window_Activated(object sender, WindowActivatedEventArgs args)
        {
            var dqObj = new DispatcherQueueObject();
            FuncToExecute func = () =>
            {
                this._iconManager.Update();
                return true;
            };
            await dqObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        void CreateNewFile(Tuple<DocumentFormat, string> newFormat)
        {
            var asyncBridge = new AsyncProgressBridge();

            ShowDocumentOperationSpinnerDialog(asyncBridge.Action(), () =>
            {
                DisableCancelButtonOfExportSpinner();
                _galleryViewContainer.SetRecentFormatSelectionInProgress();
                asyncBridge.CancelProgress(true);
            }
            );

            _recentFormatsService = new RecentFormatsService(newFormat,asyncBridge);
            ThreadPoolTimer.CreateTimer(async (source) =>
            {
                var dqObj = new DispatcherQueueObject();
                FuncToExecute func = () =>
                {
                    if (DevSettingsBridge.useMigratedDocFormat())
                    {
                        _bridgeContainer = new BridgeContainer(newFormat.Item1, asyncBridge, newFormat.Item2, true);
                    }
                    else
                    {
                        _bridgeContainer = new BridgeContainer(newFormat.Item1, asyncBridge, newFormat.Item2);
                    }
                    return true;
                };
                await dqObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
            }, TimeSpan.FromMilliseconds(200));
        }

        async void CommonDocumentFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error, AnalyticsWorkflowType workflowType)
        {
            if (finished && error == null && !sender.IsCancelled())
            {
                this.InitializeActiveDocumentBridgeAndNavigateToEditor(null);
            }
            else
            {
                if (error != null && !sender.IsCancelled())
                {
                    var title = ErrorMessageHelpersBridge.getTitleTextForError(error, DocumentWorkflow.creating);
                    if (title.Length == 0)
                    {
                        title = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_TITLE");
                    }
                    var body = ErrorMessageHelpersBridge.getBodyTextForError(error, DocumentWorkflow.creating);
                    if (body.Length == 0)
                    {
                        body = error.Description;
                    }
                    
                    var errorCode = error.ErrorCode.ToString();
                    var errorDomain = error.Domain;
                    var errorDesc = error.Description;
                    var errorActualValue = error.ActualValue;
                    if(sender.AdditionalErrors().Count > 0)
                    {
                        body = title + "\n" + body;
                        foreach (var errorItem in sender.AdditionalErrors())
                        {
                            body = body + "\n\n" + ErrorMessageHelpersBridge.getTitleTextForError(errorItem, DocumentWorkflow.creating) + "\n" + ErrorMessageHelpersBridge.getBodyTextForError(errorItem, DocumentWorkflow.creating);
                            errorCode = errorCode + "\n" + errorItem.ErrorCode.ToString();
                            errorDomain += "\n" + errorItem.Domain;
                            errorDesc += "\n" + errorItem.Description;
                            errorActualValue += "\n" + errorItem.ActualValue;
                        }
                        title = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_DESC_DOCUMENT_IMPORT_FAILED_TITLE");
                    }
                    
                    var action = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION");
                    ShowErrorAlertDialog(SpectrumDialogType.Error, title, body, action);
                    AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Error, AnalyticsSubEventType.Create, AnalyticsSubcategoryType.MessageError, workflowType)
                        {
                            UIViewType = AnalyticsUIViewType.MessageView,
                            ErrorCode = errorCode,
                            ErrorType = errorDomain,
                            ErrorDesc = errorDesc,
                            ErrorEventValue = errorActualValue
                        });
                }
                var dqObj = new DispatcherQueueObject();
                FuncToExecute func = () =>
                {
                    _bridgeContainer.ReleaseDocumentSession();
                    _bridgeContainer = null;
                    return true;
                };
                await dqObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
            }
            this.IsHitTestVisible = true;
        }
        async void AsyncProgressBridgeFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            var dqObj = new DispatcherQueueObject();
            FuncToExecute func = () =>
            {
                CommonDocumentFinishedEventHandler(sender, finished, error, AnalyticsWorkflowType.FilePath);
                HideDocumentOperationSpinnerDialog();
                _galleryViewContainer.UpdateHomeAfterCreate();
                // reset recent format selection to default
                _galleryViewContainer.SetRecentFormatSelectionInProgress();
                return true;
            };
            await dqObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        async void OpenFile(Tuple<DocumentFormat, string> newFormat)
        {
            var asyncOpenBridge = new AsyncProgressBridge();

            ShowDocumentOperationSpinnerDialog(asyncOpenBridge.Action(), () =>
            {
                DisableCancelButtonOfExportSpinner();
                _galleryViewContainer.SetRecentFormatSelectionInProgress();
                asyncOpenBridge.CancelProgress(true);
            }
            );

            _bridgeContainer = new BridgeContainer(newFormat.Item1, asyncOpenBridge, newFormat.Item2);
        }
        async void AsyncOpenBridgeFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            var dqObj = new DispatcherQueueObject();
            FuncToExecute func = () =>
            {
                CommonDocumentFinishedEventHandler(sender, finished, error, AnalyticsWorkflowType.FilePath);
                HideDocumentOperationSpinnerDialog();
                return true;
            };
            await dqObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        void UpdateProgressBarIndicator(float progress)
        {
            var dqObj = new DispatcherQueueObject();
            FuncToExecute func = () =>
            {
                if (_documentOperationsProgressIndicator != null &&
                (_documentOperationsProgressIndicator.Content).GetType() == typeof(ProgressBarDialogContent)) {
                    var progressBarDialog = _documentOperationsProgressIndicator.Content as ProgressBarDialogContent;
                    if (progressBarDialog != null)
                    {
                        progressBarDialog.ProgressValue = progress;
                    }
                }
                return true;
            };
            dqObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Low, func);
        }

        void UpdateProgressBarValue(float progress)
        {
            // recalculate
            var dqObj = new DispatcherQueueObject();
            FuncToExecute func = () =>
            {
                if (_documentOperationsProgressIndicator != null && (_documentOperationsProgressIndicator.Content).GetType() == typeof(ProgressBarDialogContent))
                {
                    _currentProgress = Math.Min(_finishProgress, Math.Max(progress, _currentProgress));
                    var progressBarDialog = _documentOperationsProgressIndicator.Content as ProgressBarDialogContent;
                    if (progressBarDialog != null)
                    {
                        progressBarDialog.ProgressValue = _currentProgress;
                    }
                }
                return true;
            };
            dqObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Low, func);
        }
        
        void StartProgressForDocumentOperationPipe(AsyncProgressBridge asyncBridge)
        {
            if (asyncBridge != null)
            {
                //Linear progress update is for smoothening when thumbnail loading starts, so max percent is set as 0.35
                _finishProgress = 0.35f;
                
                asyncBridge.ProgressUpdated += (sender, progress) =>
                {
                    var dqObj = new DispatcherQueueObject();
                    FuncToExecute func = ()=>
                    {
                        if (_documentOperationsProgressIndicator != null && (_documentOperationsProgressIndicator.Content).GetType() == typeof(ProgressBarDialogContent))
                        {
                            _currentProgress = progress;
                            var progressBarDialog = _documentOperationsProgressIndicator.Content as ProgressBarDialogContent;
                            if (progressBarDialog != null)
                            {
                                progressBarDialog.ProgressValue = _currentProgress;
                            }
                        }
                        return true;
                    };
                    dqObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Low, func);
                };
            }
        }

        async void DeleteBlockeFileOnTimedPeriod()
        {
            if (_pendingFilePathLengthAndStorage != null)
            {
                Tuple<int, StorageFile, bool> pendingFileInfo = _pendingFilePathLengthAndStorage
                    as Tuple<int, StorageFile, bool>;
                _pendingFilePathLengthAndStorage = null;
                if (pendingFileInfo != null)
                {
                    await pendingFileInfo.Item2.DeleteAsync();
                }
            }
        }
    }
}
