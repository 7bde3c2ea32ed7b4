/*
 * Runs an automated drawing benchmark. Each step creates a document of one listed size, waits for
 * the document-created notification, selects one listed brush, draws a spiral benchmark, and
 * returns home when the drawing view reports the result. RunPerformanceBenchMark starts a step,
 * CreateDocument posts the creation request, RunTest reacts to the new document, and SaveDocument
 * reacts to the finished benchmark. Progress is kept in the static brush and document indices, so
 * all instances share it, and CleanTestState resets it. After the last size, a dialog asks whether
 * to share the report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Windows.Storage;
using CommunityToolkit.WinUI.Helpers;
using gemini_uwp_bridge;
using System.Linq;

using gemini_ui;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    public class PerformanceTestCases
    {
        private const int kFileMaxPathLength = 250;
        /// <summary>
        /// Index into _brushesList of the next brush to test. It is static, so it outlives any one
        /// instance, and it is reset to 0 by CleanTestState and whenever a document size is
        /// finished.
        /// </summary>
        private static int _brushIndex;
        /// <summary>
        /// Row of documentSizes in use. When it reaches the row count, the run ends.
        /// </summary>
        private static int _documentIndex;
        /// <summary>
        /// Bridge of the most recently created test document. RunTest sets it, and SelectBrush,
        /// RunSpiral and CleanTestState read it.
        /// </summary>
        private static DocumentBridge _activeDocumentBridge;
        /// <summary>
        /// Static share prompt. It is non-null only between OpenConfirmShareReportDialog and
        /// HideShareReportDialog.
        /// </summary>
        private static AlertDialogView _shareReportDialog;
        /// <summary>
        /// Frame-rate logging setting from before the run, which CleanTestState restores.
        /// </summary>
        private bool _isLoggingPreEnabled;
        /// <summary>
        /// Set only by a cancel and checked in SaveDocument, so a cancel takes effect once the
        /// current benchmark reports, not immediately.
        /// </summary>
        private bool _isAutomationCancelled;
        private Dialog _automationRunningSpinner;

        /// <summary>
        /// Handed to the spinner dialog as its cancel callback. The constructor attaches
        /// CancelPerformanceAutomationRun before any spinner is shown, so the delegate the spinner
        /// captures already includes it.
        /// </summary>
        public event ProgressIndicatorCancelHandler CancelAutomationRunHandlerEvent;

        /// <summary>
        /// Application version formatted with four components, written into the report header.
        /// </summary>
        private string _applicationVersion
        {
            get
            {
                return SystemInformation.Instance.ApplicationVersion.ToFormattedString(4);
            }
        }

        // The list conatins the tool type, collection name and name of the brush for which the performance statistics will be captured for the automation test
        private List<Tuple<BrushToolType, string, string>> _brushesList = new List<Tuple<BrushToolType, string, string>>()
        {
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_PAINTING", "GEM_PS_BUILT_IN_BRUSH_PAINTING_OLD_BRISTLES"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_PAINTING", "GEM_PS_BUILT_IN_BRUSH_PAINTING_RUFFIN_BRUSH"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_COMICS", "GEM_PS_BUILT_IN_BRUSH_COMICS_HALFTONE_3"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_COMICS", "GEM_PS_BUILT_IN_BRUSH_COMICS_HALFTONE_5"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_RAKES", "GEM_PS_BUILT_IN_BRUSH_RAKES_RAKE_GRIT"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_RAKES", "GEM_PS_BUILT_IN_BRUSH_RAKES_RAKE_TILT"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_FX", "GEM_PS_BUILT_IN_BRUSH_FX_CLOUDS_SOFT"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_FX", "GEM_PS_BUILT_IN_BRUSH_FX_CLOUDS_SCATTERED"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_PS_BUILT_IN_BRUSH_COLLECTION_NAME_FX", "GEM_PS_BUILT_IN_BRUSH_FX_SPATTER_MIXED"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_BRUSH_COLLECTION_NAME_SKETCHING", "GEM_BRUSH_PENCIL"),
            new Tuple <BrushToolType, string, string>( BrushToolType.PixelBrush,  "GEM_BRUSH_COLLECTION_NAME_MARKER", "GEM_BRUSH_MARKERCHISEL"),
            new Tuple <BrushToolType, string, string>( BrushToolType.VectorBrush, "GEM_BRUSH_COLLECTION_NAME_VECTOR_BASIC", "GEM_BRUSH_BASICROUND"),
            new Tuple <BrushToolType, string, string>( BrushToolType.VectorBrush, "GEM_BRUSH_COLLECTION_NAME_VECTOR_BASIC", "GEM_BRUSH_BASICTAPER"),
            new Tuple <BrushToolType, string, string>( BrushToolType.VectorBrush, "GEM_BRUSH_COLLECTION_NAME_VECTOR_BASIC", "GEM_BRUSH_HEAVYBUMPY"),
            new Tuple <BrushToolType, string, string>( BrushToolType.GraphicPhotoBrush, "GEM_BRUSH_COLLECTION_NAME_OIL", "GEM_BRUSH_OILPAINT_CHUNKY"),
            new Tuple <BrushToolType, string, string>( BrushToolType.GraphicPhotoBrush, "GEM_BRUSH_COLLECTION_NAME_OIL", "GEM_BRUSH_OILPAINT_DETAIL"),
            new Tuple <BrushToolType, string, string>( BrushToolType.GraphicPhotoBrush, "GEM_BRUSH_COLLECTION_NAME_WATERCOLOR", "GEM_BRUSH_WATERCOLOR_WASH_FLAT"),
            new Tuple <BrushToolType, string, string>( BrushToolType.GraphicPhotoBrush, "GEM_BRUSH_COLLECTION_NAME_WATERCOLOR", "GEM_BRUSH_WATERCOLOR_ROUND_DETAIL")
        };

        // The list contains the document width and heights for which the performance statistics will be captured for the automation test
        private int[,] documentSizes = new int[,] { { 2100, 2100 }, { 4096, 4096 } };

        public PerformanceTestCases(bool isLoggingPreEnabled)
        {
            this._isAutomationCancelled = false;
            this._isLoggingPreEnabled = isLoggingPreEnabled;
            // Every document created from a format starts a benchmark until CleanTestState
            // unsubscribes this handler.
            ViewNotifications.Subscribe("DOCUMENT_CREATED_FROM_FORMAT_NOTIFICATION", RunTest);
            this.CancelAutomationRunHandlerEvent += this.CancelPerformanceAutomationRun;
        }

        /// <summary>
        /// Only flags the cancel. The benchmark in progress keeps running, and SaveDocument does
        /// the cleanup when it reports.
        /// </summary>
        private void CancelPerformanceAutomationRun()
        {
            GalleryPage._isRunningAutomation = false;
            this._isAutomationCancelled = true;
        }

        /// <summary>
        /// Replaces any earlier report file in the temp directory with a header and the app
        /// version, so each run starts a fresh report.
        /// </summary>
        private async Task WriteSystemInfoAsync()
        {
            String file_name = "FPSAutomated.txt";

            var tempFolder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
            var writeFile = await tempFolder.CreateFileAsync(file_name, CreationCollisionOption.ReplaceExisting);

            int charactersToTrim = (tempFolder.Path.Length) + (1) + (file_name.Length) + (4) - kFileMaxPathLength;
            if (charactersToTrim > 0)
            {
                file_name = file_name.Remove(file_name.Length - charactersToTrim);
            }
            await FileIO.AppendTextAsync(writeFile, "This file was created by Adobe Fresco. This file captures the performance statistics after running the automated tests. Information captured is as follows: \r\n- Fresco Version \r\n- Device information (OS version, Model, Manufacturer, GPU Card details, Driver version, Total Physical memory) \r\n- Frames per second(FPS) data for various brush types (Minimum FPS/FPS while stroking/Maximum FPS in a drawing session) \r\nThanks for your results! \n\r******************\n\r");
            await FileIO.AppendTextAsync(writeFile, "Fresco_Version: " + _applicationVersion + "\n\r");
        }

        // This method selects the next brush in the newly created document and invokes the automation test
        private void RunTest(object documentBridge)
        {
            // The spinner is shown even when no bridge arrives. In that case no benchmark starts,
            // and nothing here hides it.
            ShowAutomationRunningSpinnerDialog();
            if (documentBridge != null)
            {
                _activeDocumentBridge = documentBridge as DocumentBridge;
                // When the drawing view reports the benchmark result, SaveDocument moves on.
                _activeDocumentBridge.DrawingViewBridge().MonitorPerformanceBenchmarkEvent += this.SaveDocument;
                SelectBrush();
                RunSpiral();
                // The increment runs as soon as RunSpiral reaches its first await, before the
                // spiral is drawn. So while one brush is benchmarked, _brushIndex already points
                // at the next one.
                _brushIndex += 1;
            }
        }

        private void SelectBrush()
        {
            if (_activeDocumentBridge != null)
            {
                // Item1 is the tool type. Item2 and Item3 are localization keys, so the collection
                // and brush are looked up by their localized names.
                _activeDocumentBridge.ToolsBridge().SelectedBrushWithName(_brushesList[_brushIndex].Item1, LocalizationUtils.GetLocalizedString(_brushesList[_brushIndex].Item2), LocalizationUtils.GetLocalizedString(_brushesList[_brushIndex].Item3));
            }
        }

        // Runs the automation test by placing a spiral inside the newly created document
        private async void RunSpiral()
        {
            if (_activeDocumentBridge != null)
            {
                // async void, so RunTest does not wait for this delay or the drawing.
                await Task.Delay(3000);
                _activeDocumentBridge.DrawingViewBridge().RunPerformanceBenchMark(BenchmarkShapeType.spiral, BenchmarkAction.draw, false);
            }
        }

        // Returns to the home screen once the benchmark has finished and cleans up if the run was cancelled
        async private void SaveDocument(double timeElapsed)
        {
            // Waits three seconds after the benchmark reports, then leaves the editor through the
            // home-button notification.
            await Task.Delay(3000);
            ViewNotifications.Notify("HOME_BUTTON_PRESS_NOTIFICATION", new AnalyticsViewDataModel(
                AnalyticsEventType.Editor, AnalyticsSubcategoryType.Global, AnalyticsWorkflowType.BrushOperations
            ));
            // Only the cancelled path cleans up here. On the normal path the indices and
            // subscriptions stay in place for the next RunPerformanceBenchMark.
            if (_isAutomationCancelled)
            {
                HideAutomationRunningSpinnerDialog();
                CleanTestState();
            }
        }
        // This method creates the system info file and invokes the method to create a new document
        public async void RunPerformanceBenchMark()
        {
            // The report file and device info are written only while _brushIndex is still 0. At
            // the very start of a run that is true, but after the first document RunTest has
            // already raised it to 1. The reset to 0 at the end of a size comes after this check,
            // so the header is not written again.
            if (_brushIndex == 0)
            {
                await WriteSystemInfoAsync();
                ApplicationBridge.UpdateDeviceInfo();
            }
            // With 18 brushes and 2 sizes: at index 18 the first time, _documentIndex goes to 1
            // and the 4096 x 4096 size begins. At 18 the second time, _documentIndex becomes 2,
            // which equals the row count, and the run ends after 36 documents.
            if (_brushIndex == _brushesList.Count)
            {
                _documentIndex += 1;
                _brushIndex = 0;
                if (_documentIndex == documentSizes.GetLength(0))
                {
                    HideAutomationRunningSpinnerDialog();
                    CleanTestState();
                    // Waits 100 ms on a thread-pool timer, then queues opening the dialog on the
                    // dispatcher queue, because it is UI work.
                    Windows.System.Threading.ThreadPoolTimer.CreateTimer(
                        async source => {
                            await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                            {
                                this.OpenConfirmShareReportDialog();
                                return true;
                            });
                        },
                        TimeSpan.FromMilliseconds(100.0));
                    return;
                }
            }
            // The spinner is dropped while the document is created. RunTest shows a new one once
            // the document exists.
            HideAutomationRunningSpinnerDialog();
            // Column 0 is the width and column 1 is the height of the current size row.
            CreateDocument(new Windows.Foundation.Size((float)documentSizes[_documentIndex, 0], (float)documentSizes[_documentIndex, 1]));
        }

        // Invokes the document creation pipeline to create a document with the predefined sized passed in the parameter
        public void CreateDocument(Windows.Foundation.Size size)
        {
            // A white portrait document of the given size in pixels at 72 PPI.
            var documentFormat = new DocumentFormat(
               "Automated", // name
               string.Empty, // backgroundimageurl
               size, // width, height
               72, // resolution
               1, // bleed size
               FormatUnit.Pixels, // unit of above widths
               FormatResolutionUnit.PPI, // unit of above resolution
               FormatGraphicType.TabletLarge, // apptype
               FormatOrientation.Portrait, // orientation
               FormatPicker.kColorWhite, // background stock color
               false); // is default preset

            // The timestamp goes down to ten-thousandths of a second, which keeps back-to-back
            // test documents apart by name.
            string documentName = "Automated_" + DateTime.Now.ToString("yyyyMMddHHmmssffff");

            // RunTest picks up the resulting document through its
            // DOCUMENT_CREATED_FROM_FORMAT_NOTIFICATION subscription.
            ViewNotifications.Notify("CREATE_SELECTED_FORMAT_DOCUMENT", new Tuple<DocumentFormat, string>(documentFormat, documentName));
        }

        /// <summary>
        /// Ends a run. It is called after a cancel and after the last document size.
        /// </summary>
        public void CleanTestState()
        {
            GalleryPage._isRunningAutomation = false;
            if (_activeDocumentBridge != null)
            {
                if (_activeDocumentBridge.DrawingViewBridge() != null)
                {
                    _activeDocumentBridge.DrawingViewBridge().MonitorPerformanceBenchmarkEvent -= this.SaveDocument;
                }
            }
            DevSettingsBridge.setLogFrameRate(_isLoggingPreEnabled);
            // After this, newly created documents no longer start benchmarks.
            ViewNotifications.UnSubscribe("DOCUMENT_CREATED_FROM_FORMAT_NOTIFICATION", RunTest);
            _documentIndex = 0;
            _brushIndex = 0;
        }

        private void OpenConfirmShareReportDialog()
        {
            // The dialog is built only when none exists, so repeated calls reuse the pending
            // prompt.
            if (_shareReportDialog == null)
            {
                _shareReportDialog = new AlertDialogView();

                // The handler holds this object weakly, so the static dialog does not keep the
                // test object alive.
                var weakThis = new WeakReference<PerformanceTestCases>(this);

                _shareReportDialog.InitializeLabels(
                    LocalizationUtils.GetLocalizedString("GEM_SEND_REPORT_CONFIRMATION_DIALOG_TITLE"),
                    LocalizationUtils.GetLocalizedString("GEM_SEND_REPORT_CONFIRMATION_DIALOG_DESCRIPTION"),
                    LocalizationUtils.GetLocalizedString("GEM_SEND_REPORT_CONFIRMATION_OK"),
                    LocalizationUtils.GetLocalizedString("GEM_SEND_REPORT_CONFIRMATION_CANCEL"),
                    "",
                    false, false);

                // Both buttons close the prompt, and only a confirm goes on to share the report.
                _shareReportDialog.DialogConfirmEvent += (confirm, isCheckboxChecked) =>
                {
                    if (weakThis.TryGetTarget(out var target))
                    {
                        target.HideShareReportDialog();
                        if (confirm)
                        {
                            target.ShareReportView();
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Clearing the static field lets the next OpenConfirmShareReportDialog build a new dialog.
        /// </summary>
        private void HideShareReportDialog()
        {
            if (_shareReportDialog != null)
            {
                _shareReportDialog.HideDialog();
                /// We are deallocating the dialog
                _shareReportDialog = null;
            }
        }

        private async void ShareReportView()
        {
            // async void, so nothing awaits it. Any exception from sharing is caught and ignored
            // here.
            try
            {
                await ReportBugUtils.ShareReport();
            }
            catch (Exception)
            {
            }
        }

        private void ShowAutomationRunningSpinnerDialog()
        {
            // Passes the event's delegate as it is at this moment. Handlers attached later do not
            // reach this spinner.
            _automationRunningSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                LocalizationUtils.GetLocalizedString("GEM_AUTOMATION_RUNNING_LOADER"),
                CancelAutomationRunHandlerEvent,
                true
            );

            // Not awaited: the benchmark flow continues while the dialog is shown.
            DialogManager.GetInstance().ShowAsync(_automationRunningSpinner);
        }
        private void HideAutomationRunningSpinnerDialog()
        {
            var weakThis = new WeakReference<PerformanceTestCases>(this);
            // Hides and clears the spinner, so a second call does nothing.
            if (weakThis.TryGetTarget(out var target) && target._automationRunningSpinner != null)
            {
                target._automationRunningSpinner.Hide();
                target._automationRunningSpinner = null;
            }
        }
    }
}
