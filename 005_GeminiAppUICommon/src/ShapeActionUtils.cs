/*
 * Runs fill and erase on the selected shape through the shapes bridge, first asking the user to
 * confirm a layer conversion when the layers bridge reports that one is needed. Each path builds a
 * DispatchedHandler for the work and hands it to ShowBlockingSpinner. A single AsyncProgressBridge
 * field tracks the running operation. Its finished event clears that field, closes the spinner and
 * reports any error, and after a successful conversion it runs the stored follow-up that starts
 * the fill or erase. The fields _dialogAlert and _asyncProgressBridge act as busy flags, checked
 * by the entry points and by verifyOkToConvertCurrentLayer.
 */
using System;
using Microsoft.UI.Xaml;

using gemini_ui;
using gemini_uwp_bridge;

using Spectrum = Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Executes the fill or erase operation for the currently selected shape,
    /// converting the selected layer first when needed
    /// </summary>
    public sealed class ShapeActionUtils
    {
        /// <summary>
        /// Set only while a spinner is open; ShowBlockingSpinner opens a new spinner only when this
        /// is null.
        /// </summary>
        private AppPopup _popupSpinner;
        /// <summary>
        /// The dialog being shown, or null; every button handler hides it and clears this field.
        /// </summary>
        private Dialog _dialogAlert;
        /// <summary>
        /// The latest work handler given to the spinner; its lambdas read the _asyncProgressBridge
        /// field when they run, not when they are built.
        /// </summary>
        private Windows.UI.Core.DispatchedHandler _dispatchedHandler;

        /// <summary>
        /// Non-null from InitializeAsyncProgress until its finished event fires; the entry points
        /// treat non-null as an operation in progress.
        /// </summary>
        private AsyncProgressBridge _asyncProgressBridge;
        /// <summary>
        /// Work to start once a conversion succeeds; only verifyOkToConvertCurrentLayer stores a
        /// non-null value here, through InitializeAsyncProgress.
        /// </summary>
        private PostConversionFunction _postConversionFunction;

        /// <summary>
        /// Fills the selected shape. A pixel layer that passes the fill check gets a three-button
        /// choice dialog; any other layer goes through the conversion check and then fills.
        /// isTouchModifier is inverted before it reaches FillShapeOnSelectedLayerAsync.
        /// </summary>
        public void ShowFillShapeDialogIfNeeded(BridgeContainer bridgeContainer, bool isTouchModifier = false)
        {
            // Drop the request while an operation runs or a dialog is open.
            if (_asyncProgressBridge != null || _dialogAlert != null)
            {
                return;
            }

            // If current layer is Untyped (flat)
            if (bridgeContainer.LayersBridge((bridge) => bridge.SelectedLayer.Type) == LayerType.pixel)
            {
                // If the fill check reports an error, a pixel layer falls through to the
                // conversion path below.
                if (bridgeContainer.ShapesBridge(bridge => bridge.CanPerformFill().NoError()))
                {
                    // The three button labels map, in order, to the three handlers below: pixel,
                    // vector, cancel.
                    _dialogAlert = new Dialog(
                        Spectrum.SpectrumDialogType.Information,
                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_FILL_TITLE"),
                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_FILL_BODY"),
                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_FILL_PIXEL"),
                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_FILL_VECTOR"),
                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                        (sender, e) => 
                        {
                            // No follow-up is passed, so the convert-and-fill call is the whole
                            // operation and its finish only cleans up.
                            InitializeAsyncProgress();
                            _dialogAlert.Hide();
                            _dialogAlert = null;
                            
                            _dispatchedHandler = () =>
                            {
                                bridgeContainer.ShapesBridge(bridge => bridge.ConvertToRasterAndFillShapeOnSelectedLayerAsync(_asyncProgressBridge));
                            };

                            // Cancel is offered only when the drawing has a selection area.
                            ShowBlockingSpinner(
                                "GEM_REGION_FILL_ACTIVITY_CANCEL_VIEW_LABEL",
                                _dispatchedHandler,
                                _asyncProgressBridge,
                                bridgeContainer.DocBridge((bridge) => bridge.DrawingHasSelectionArea()),
                                bridgeContainer,
                                ShapeActionType.Fill
                                );

                            // The first flag records which button was chosen: true here, false in
                            // the vector handler.
                            bridgeContainer.ShapesBridge(bridge => bridge.ReportConvertUntypedLayerAndFillShapeActionAnalytics(true, true));

                        },
                        (sender, e) => 
                        {
                            InitializeAsyncProgress();
                            _dialogAlert.Hide();
                            _dialogAlert = null;
                            
                            _dispatchedHandler = () =>
                            {
                                bridgeContainer.ShapesBridge(bridge => bridge.ConvertToVectorAndFillShapeOnSelectedLayerAsync(_asyncProgressBridge));
                            };

                            // Always cancellable, unlike the pixel choice.
                            ShowBlockingSpinner(
                                "GEM_REGION_FILL_ACTIVITY_CANCEL_VIEW_LABEL",
                                _dispatchedHandler,
                                _asyncProgressBridge,
                                true,
                                bridgeContainer,
                                ShapeActionType.Fill
                                );

                            bridgeContainer.ShapesBridge(bridge => bridge.ReportConvertUntypedLayerAndFillShapeActionAnalytics(false, true));
                        },
                        (sender, e) =>
                        {
                            // Cancel only closes the dialog; no progress bridge is created, so
                            // later requests are accepted again.
                            _dialogAlert.Hide();
                            _dialogAlert = null;
                        }
                        );
                    DialogManager.GetInstance().ShowAsync(_dialogAlert);
                    // Returning here keeps the conversion path below from also running for the
                    // same request.
                    bridgeContainer.ShapesBridge(bridge => bridge.ReportUntypedLayerDialogAnalytics());
                    return;
                }
            }

            // Which conversion, if any, the selected layer needs before a fill.
            var convertLayerType = bridgeContainer.LayersBridge(bridge => bridge.canConvertLayerConversionType(bridge.SelectedLayer));
            // The fill, wrapped as a closure so it can run now or after a conversion finishes
            // successfully.
            PostConversionFunction postConversion = new PostConversionFunction(() =>
            {
                InitializeAsyncProgress();
                
                _dispatchedHandler = () =>
                {
                    bridgeContainer.ShapesBridge(bridge => bridge.FillShapeOnSelectedLayerAsync(_asyncProgressBridge, !isTouchModifier));
                };

                // Read when the closure runs, that is after any conversion, while the branch tests
                // the conversion type captured before it.
                bool hasSelectionArea = true;
                if (convertLayerType == LayerConversionType.pixel)
                {
                    hasSelectionArea = bridgeContainer.DocBridge((bridge) => bridge.DrawingHasSelectionArea());
                }

                ShowBlockingSpinner(
                    "GEM_REGION_FILL_ACTIVITY_CANCEL_VIEW_LABEL",
                    _dispatchedHandler,
                    _asyncProgressBridge,
                    hasSelectionArea,
                    bridgeContainer,
                    ShapeActionType.Fill                    
                    );
            });

            if (convertLayerType != LayerConversionType.none)
            {
                bool isImageLayer = bridgeContainer.LayersBridge((bridge) => bridge.SelectedLayer.Type) == LayerType.image;
                // Called when the confirm dialog closes, with canceled true for Cancel and false
                // for Convert; the cancelled-action report is sent in both cases, and image layers
                // also report whether they were converted.
                DialogCompleteFunction dialogComplete = (canceled) =>
                {
                    bridgeContainer.ShapesBridge(bridge =>
                    {
                        bridge.ReportShapeActionCancelledAnalytics(ShapeActionType.Fill);
                        if (isImageLayer)
                        {
                            bridge.ReportConvertImageLayerToPixel(!canceled);
                        }
                    }
                    );
                };

                if (isImageLayer)
                {
                    bridgeContainer.ShapesBridge(bridge => bridge.ReportRasterizeImageLayerDialogAnalytics());
                }
                // On Convert, postConversion runs only after the conversion finishes without
                // error.
                verifyOkToConvertCurrentLayer(bridgeContainer, convertLayerType, postConversion, dialogComplete, ShapeActionType.Fill);
            }
            else
            {
                // No conversion needed, so fill right away.
                postConversion.Invoke();
            }
        }

        /// <summary>
        /// Same flow as fill without the pixel-layer choice dialog. Only a running operation blocks
        /// it here; an open dialog blocks it only when a conversion is needed, inside
        /// verifyOkToConvertCurrentLayer.
        /// </summary>
        public void ShowEraseShapeDialogIfNeeded(BridgeContainer bridgeContainer, bool isTouchModifier = false)
        {
            if (_asyncProgressBridge != null)
            {
                return;
            }

            var convertLayerType = bridgeContainer.LayersBridge(bridge => bridge.canConvertLayerConversionType(bridge.SelectedLayer));

            PostConversionFunction postConversion = new PostConversionFunction(() =>
            {
                InitializeAsyncProgress();
                _dispatchedHandler = () =>
                {
                    bridgeContainer.ShapesBridge(bridge => bridge.EraseShapeOnSelectedLayerAsync(_asyncProgressBridge, !isTouchModifier));
                };

                bool hasSelectionArea = true;
                // As with fill, only a pixel conversion makes cancelling depend on a selection
                // area.
                if (convertLayerType == LayerConversionType.pixel)
                {
                    hasSelectionArea = bridgeContainer.DocBridge((bridge) => bridge.DrawingHasSelectionArea());
                }

                ShowBlockingSpinner(
                    "GEM_REGION_ERASE_ACTIVITY_CANCEL_VIEW_LABEL",
                    _dispatchedHandler,
                    _asyncProgressBridge,
                    hasSelectionArea,
                    bridgeContainer,
                    ShapeActionType.Erase
                    );
            });

            if (convertLayerType != LayerConversionType.none)
            {
                bool isImageLayer = bridgeContainer.LayersBridge((bridge) => bridge.SelectedLayer.Type) == LayerType.image;
                DialogCompleteFunction dialogComplete = (canceled) =>
                {
                    bridgeContainer.ShapesBridge(bridge =>
                    {
                        bridge.ReportShapeActionCancelledAnalytics(ShapeActionType.Erase);
                        if (isImageLayer)
                        {
                            bridge.ReportConvertImageLayerToPixel(!canceled);
                        }
                    }
                    );
                };

                if (isImageLayer)
                {
                    bridgeContainer.ShapesBridge(bridge => bridge.ReportRasterizeImageLayerDialogAnalytics());
                }

                verifyOkToConvertCurrentLayer(bridgeContainer, convertLayerType, postConversion, dialogComplete, ShapeActionType.Erase);
            }
            else
            {
                postConversion.Invoke();
            }
        }

        /// <summary>
        /// Opens a spinner for the given work. When a spinner is already open the call does
        /// nothing, and the handler given is not passed on.
        /// </summary>
        public void ShowBlockingSpinner(
            string dialogText, 
            Windows.UI.Core.DispatchedHandler dispatchedHandler, 
            AsyncProgressBridge asyncProgressBridge,
            bool isCancellable,
            BridgeContainer bridgeContainer,
            ShapeActionType actionType)
        {
            if (_popupSpinner == null)
            {
                ProgressIndicatorCancelHandler cancelHandler = null;
                if (isCancellable)
                {
                    // Cancel reports the abandoned action for actionType and asks the progress
                    // bridge to cancel.
                    cancelHandler = () =>
                    {
                        bridgeContainer.ShapesBridge( bridge => bridge.ReportShapeActionCancelledAnalytics(actionType));
                        asyncProgressBridge.CancelProgress(true);
                    };
                }
                // The spinner is kept in the field so DismissBlockingSpinners can close it.
                _popupSpinner = PopupSpinner.ShowSpinnerForOperation(
                    LocalizationUtils.GetLocalizedString(dialogText),
                    2.0, 
                    dispatchedHandler, 
                    cancelHandler
                    );
            }
            return;
        }

        /// <summary>
        /// Closes the spinner and clears the field so the next ShowBlockingSpinner opens a fresh
        /// one.
        /// </summary>
        public void DismissBlockingSpinners()
        {
            if (_popupSpinner != null)
            {
                _popupSpinner.IsOpen = false;
                _popupSpinner = null;
            }
        }

        /// <summary>
        /// Creates the progress bridge for one operation and subscribes to its finish. Calling with
        /// no argument clears any stored follow-up, so only the conversion step chains further
        /// work.
        /// </summary>
        private void InitializeAsyncProgress(PostConversionFunction postConversionFunction = null)
        {
            _asyncProgressBridge = new AsyncProgressBridge(true);
            _asyncProgressBridge.FinishedEvent += AsyncProgressFinishedEventHandler;
            _postConversionFunction = postConversionFunction;
        }

        /// <summary>
        /// Cleans up one finished operation and may start the next.
        /// </summary>
        private void AsyncProgressFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            // Detach from the spent bridge; the next operation subscribes to its own new bridge.
            sender.FinishedEvent -= AsyncProgressFinishedEventHandler;
            // Cleared before the follow-up runs; the follow-up creates a new bridge, and clearing
            // also reopens the entry-point guards.
            _asyncProgressBridge = null;
            // Also closed before the follow-up: ShowBlockingSpinner skips while _popupSpinner is
            // set, so the follow-up's spinner would not open and its handler would not be passed
            // on.
            DismissBlockingSpinners();

            // A null error counts as success.
            if (error != null && !error.NoError())
            {
                ErrorPresenter.PresentError(error);
            }

            // Invoke before nulling. The chained action calls InitializeAsyncProgress(), which
            // already resets _postConversionFunction to null, so clearing it afterwards is
            // harmless. It is skipped after a failed or cancelled conversion, and the chain is
            // cleared either way.
            if (_postConversionFunction != null && finished && (error == null || error.NoError()))
            {
                _postConversionFunction.Invoke();
            }
            _postConversionFunction = null;
        }

        /// <summary>
        /// Asks the user to confirm converting the selected layer. On Convert, the conversion runs
        /// behind a cancellable spinner, and postConversionFunction is stored to run when it
        /// succeeds.
        /// </summary>
        private void verifyOkToConvertCurrentLayer(BridgeContainer bridgeContainer, LayerConversionType convertLayerType, PostConversionFunction postConversionFunction, DialogCompleteFunction dialogCompleteFunction, ShapeActionType actionType)
        {
            // While another dialog is open nothing happens, and dialogCompleteFunction is not
            // called.
            if (_dialogAlert != null)
            {
                return;
            }

            if (convertLayerType == LayerConversionType.none)
            {
                return;
            }

            // Other popups are closed before this dialog is shown.
            ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
            
            // Any type other than pixel is treated as vector here; none has already returned.
            bool convertPixel = convertLayerType == LayerConversionType.pixel;

            string title = convertPixel ? "GEM_DIALOG_CONVERT_LAYER_TO_PIXEL_TITLE" : "GEM_DIALOG_CONVERT_LAYER_TO_VECTOR_TITLE";
            string body = convertPixel ? "GEM_DIALOG_CONVERT_LAYER_TO_PIXEL_BODY" : "GEM_DIALOG_CONVERT_LAYER_TO_VECTOR_BODY";

            // Labels Convert, Cancel, none; the handlers follow in the same order.
            _dialogAlert = new Dialog(
                Spectrum.SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString(title),
                LocalizationUtils.GetLocalizedString(body),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_BUTTON_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                null,
                (senderDialog, e) =>
                {
                    // Stores the follow-up so the finish handler starts the fill or erase after
                    // conversion.
                    InitializeAsyncProgress(postConversionFunction);

                    Windows.UI.Core.DispatchedHandler dispatchLayerConvert = () =>
                    {
                        bridgeContainer.LayersBridge(bridge =>
                        {
                            if (convertPixel)
                            {
                                bridge.RasterizeLayerAsync(_asyncProgressBridge, new AnalyticsViewDataModel());
                            }
                            else
                            {
                                bridge.vectorizeLayerAsync(_asyncProgressBridge);
                            }
                        });
                    };

                    string convertingText = convertPixel ? "GEM_TASKBAR_RASTERIZING_LAYER" : "GEM_TASKBAR_VECTORIZING_LAYER";
                    ShowBlockingSpinner(
                        convertingText,
                        dispatchLayerConvert, 
                        _asyncProgressBridge, 
                        true, 
                        bridgeContainer, 
                        actionType);

                    // The dialog is cleared only after the spinner has been requested.
                    _dialogAlert.Hide();
                    _dialogAlert = null;
                    dialogCompleteFunction.Invoke(false);
                },
                (senderDialog, e) =>
                {
                    // Cancel creates no progress bridge, so the follow-up is dropped.
                    _dialogAlert.Hide();
                    _dialogAlert = null;
                    dialogCompleteFunction.Invoke(true);
                },
                null
                );
            DialogManager.GetInstance().ShowAsync(_dialogAlert);
        }
    }
}
