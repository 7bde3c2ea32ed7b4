/*
 * Runs layer, mask and selection operations through the layers bridge while a progress indicator
 * is shown. PerformLayerAction sends CutSelection, CopySelection and DuplicateSelection down a
 * cancellable path: a thread-pool timer, the dispatcher queue, a cancel dialog and an async bridge
 * call. Every other value goes to a path that picks a localized label and hands the bridge call to
 * a popup spinner. On both paths, FinishedEvent on an AsyncProgressBridge fires the caller's
 * completion handler, presents errors and hides the indicator. All calls share the two static
 * indicator fields, so while one is held, a new request on that path starts no bridge call.
 */
using System;
using Windows.System.Threading;
using gemini_ui;
using Gemini = gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public static class PerformLayerActions
    {
        /// <summary>
        /// Popup spinner for the blocking path. It is set only while null, and on finish it is
        /// passed by ref to PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread, which lets
        /// that call replace it. While it is non-null, no new blocking action starts its bridge
        /// call.
        /// </summary>
        static AppPopup _popupSpinner = null;
        /// <summary>
        /// Cancel dialog for the selection path. While it is non-null,
        /// PerformCancellableLayerAction skips both the dialog and the bridge call. The cancellable
        /// FinishedEvent handler hides it and sets it back to null.
        /// </summary>
        static Dialog _cancellableDialogSpinner = null;
        /// <summary>
        /// IsCancellableLayerAction routes each value to exactly one of the two paths; only the
        /// three selection values are cancellable.
        /// </summary>
        public enum LayerActionBlockingMainThread
        {
            PasteLayer = 0,
            MergeLayers,
            MergeLayerGroup,
            PasteFromClipboard,
            CreateEmptyMask,
            CreateLuminanceMask,
            MaskFromContents,
            CopyLayer,
            CutLayer,
            DuplicateLayer,
            CutSelection,
            CopySelection,
            DuplicateSelection,
            PasteMask,
            PasteMaskOnUnsupportedLayer,
            PasteMaskOnPPOLayer,
            CutMask,
            CopyMask,
            RasterizeLayer,
            VectorizeLayer
        };

        public static void PerformLayerAction(BridgeContainer bridgeContainer, LayerActionBlockingMainThread layerActionBlockingMainThread, LayerActionCompletedEventHandler layerActionCompletedEvent)
        {
            if (IsCancellableLayerAction(layerActionBlockingMainThread))
            {
                PerformCancellableLayerOperationsWhichBlockMainThread(layerActionBlockingMainThread, bridgeContainer, layerActionCompletedEvent);
            }
            else
            {
                PerformLayerOperationsWhichBlockMainThread(layerActionBlockingMainThread, bridgeContainer, layerActionCompletedEvent);
            }
        }

        /// <summary>
        /// Example: DuplicateSelection returns true and takes the cancellable path. DuplicateLayer
        /// returns false and goes to the blocking path, whose switch has its own case for it.
        /// </summary>
        static bool IsCancellableLayerAction(LayerActionBlockingMainThread actionType)
        {
            return actionType == LayerActionBlockingMainThread.CutSelection ||
                   actionType == LayerActionBlockingMainThread.CopySelection ||
                   actionType == LayerActionBlockingMainThread.DuplicateSelection;
        }

        /// <summary>
        /// Returns a new model per operation. The cancellable path builds it before its timer
        /// fires; the blocking path builds it inside its dispatched handler.
        /// </summary>
        static Gemini.AnalyticsViewDataModel AnalyticsViewDataModelForLayerOperation()
        {
            return new Gemini.AnalyticsViewDataModel(Gemini.AnalyticsEventType.Click, Gemini.AnalyticsSubcategoryType.Layer, Gemini.AnalyticsWorkflowType.LayerOperations)
            {
                UIViewType = Gemini.AnalyticsUIViewType.List
            };
        }

        /// <summary>
        /// Creates a cancellable progress bridge and attaches the completion handler. After a 0.1
        /// second timer it enqueues the action on the dispatcher queue, where
        /// PerformCancellableLayerAction shows the dialog and starts the bridge call.
        /// </summary>
        public static void PerformCancellableLayerOperationsWhichBlockMainThread(LayerActionBlockingMainThread actionType, BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
        {
            var asyncProgressBridge = new Gemini.AsyncProgressBridge(isCancellable: true);
            // Runs on every finish, with or without an error. The caller's completion handler runs
            // first, then only fill-domain errors are presented here. Last, the dialog is hidden
            // and cleared so the next cancellable action can show one.
            asyncProgressBridge.FinishedEvent += (sender, finished, error) =>
            {
                layerActionCompletedEvent?.Invoke();
                // A null error or one reporting NoError counts as success. Errors from other
                // domains are left to OnLayerAsyncActionFinished.
                if (error != null && !error.NoError() && error.Domain.Equals(Gemini.ErrorBridge.FillErrorDomain()))
                {
                    ErrorPresenter.PresentError(error);
                }

                if (_cancellableDialogSpinner != null)
                {
                    _cancellableDialogSpinner.Hide();
                    _cancellableDialogSpinner = null;
                }
            };

            // Created on the calling thread before the timer starts, then captured by the timer
            // handler.
            var analyticsViewDataModel = AnalyticsViewDataModelForLayerOperation();

            // Runs on a thread-pool thread when the timer elapses, so the UI and bridge work is
            // handed to the dispatcher queue instead of being done here.
            Windows.System.Threading.TimerElapsedHandler onSpinnerEventHandler = async (source) =>
            {
                var dispatcherQueueObject = new DispatcherQueueObject();
                await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                {
                    // This method is public, so other actionType values can arrive. They match
                    // none of the three branches and start no bridge call, but the finish handler
                    // below is still subscribed.
                    if (actionType == LayerActionBlockingMainThread.CutSelection)
                    {
                        PerformCancellableCutSelection(asyncProgressBridge, bridgeContainer, analyticsViewDataModel);
                    }
                    else if (actionType == LayerActionBlockingMainThread.CopySelection)
                    {
                        PerformCancellableCopySelection(asyncProgressBridge, bridgeContainer, analyticsViewDataModel);
                    }
                    else if (actionType == LayerActionBlockingMainThread.DuplicateSelection)
                    {
                        PerformCancellableDuplicateSelection(asyncProgressBridge, bridgeContainer, analyticsViewDataModel);
                    }
                    // Added after the action starts, as a second FinishedEvent handler beside the
                    // one attached above. It presents errors from any domain and then unsubscribes
                    // itself.
                    asyncProgressBridge.FinishedEvent += OnLayerAsyncActionFinished;
                    return true;
                });
            };

            // The 0.1 second delay is the only gap between the request and the dispatched work.
            // The returned timer is not kept.
            Windows.System.Threading.ThreadPoolTimer.CreateTimer(onSpinnerEventHandler, TimeSpan.FromSeconds(0.1));
        }

        /// <summary>
        /// Presents any real error, whatever its domain. It then removes itself from this sender,
        /// so later finishes on the same bridge no longer reach it.
        /// </summary>
        static void OnLayerAsyncActionFinished(Gemini.AsyncProgressBridge sender, bool finished, Gemini.ErrorBridge error)
        {
            if (error != null && !error.NoError())
            {
                ErrorPresenter.PresentError(error);
            }
            sender.FinishedEvent -= OnLayerAsyncActionFinished;
        }

        /// <summary>
        /// The three selection helpers differ only in the dialog text and the async bridge method
        /// they start. All three share the caller's progress bridge and analytics model.
        /// </summary>
        static void PerformCancellableCutSelection(Gemini.AsyncProgressBridge asyncProgressBridge, BridgeContainer bridgeContainer, Gemini.AnalyticsViewDataModel analyticsViewDataModel)
        {
            string localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CUTTING_SELECTION");
            PerformCancellableLayerAction(localizedString, asyncProgressBridge, bridgeContainer, (Gemini.LayersBridge bridge) =>
            {
                bridge.CutSelectionAsync(asyncProgressBridge, analyticsViewDataModel);
            });
        }

        static void PerformCancellableCopySelection(Gemini.AsyncProgressBridge asyncProgressBridge, BridgeContainer bridgeContainer, Gemini.AnalyticsViewDataModel analyticsViewDataModel)
        {
            string localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPYING_SELECTION");

            PerformCancellableLayerAction(localizedString, asyncProgressBridge, bridgeContainer, (Gemini.LayersBridge bridge) =>
            {
                bridge.CopySelectionAsync(asyncProgressBridge, analyticsViewDataModel);
            });
        }

        static void PerformCancellableDuplicateSelection(Gemini.AsyncProgressBridge asyncProgressBridge, BridgeContainer bridgeContainer, Gemini.AnalyticsViewDataModel analyticsViewDataModel)
        {
            string localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DUPLICATING_SELECTION");

            PerformCancellableLayerAction(localizedString, asyncProgressBridge, bridgeContainer, (Gemini.LayersBridge bridge) =>
            {
                bridge.DuplicateSelectionAsync(asyncProgressBridge, analyticsViewDataModel);
            });
        }

        /// <summary>
        /// When no dialog is held, shows the cancel dialog and then starts the bridge call. When
        /// one is already held, the request returns without doing either.
        /// </summary>
        static void PerformCancellableLayerAction(string layerActionText, Gemini.AsyncProgressBridge asyncProgressBridge, BridgeContainer bridgeContainer, Action<Gemini.LayersBridge> layerAction)
        {
            if (_cancellableDialogSpinner == null)
            {
                _cancellableDialogSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(layerActionText, () =>
                {
                    // Choosing cancel in the dialog forwards the cancellation to this operation's
                    // progress bridge.
                    asyncProgressBridge.CancelProgress(true);
                }, false);
                // The dialog's appearance is deferred by the 1.0 argument. The bridge call below
                // starts right after scheduling it, without waiting for the dialog to appear.
                _cancellableDialogSpinner.ShowDialogAfterDelay(1.0);

                bridgeContainer.LayersBridge(layerAction);
            }
        }

        /// <summary>
        /// Non-cancellable counterpart of the selection path. The completion handler is attached
        /// first, then the bridge call is wrapped in a DispatchedHandler that is given to the
        /// spinner helper instead of being run here.
        /// </summary>
        public static void PerformLayerOperationsWhichBlockMainThread(LayerActionBlockingMainThread actionType, BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
        {
            var asyncProgressBridge = new Gemini.AsyncProgressBridge(isCancellable: false);
            // On every finish: the caller is notified first, then errors are presented, successful
            // mask additions are announced with a toast, and last the popup spinner is hidden.
            asyncProgressBridge.FinishedEvent += (sender, finished, error) =>
            {
                layerActionCompletedEvent?.Invoke();

                // Unlike the cancellable path, any real error is presented here, without
                // checking the domain.
                if (error != null && !error.NoError())
                {
                    ErrorPresenter.PresentError(error);
                }
                else
                {
                    // The toast shows only on success and only for these four actions. PasteMask
                    // and PasteMaskOnPPOLayer finish without it.
                    if (actionType == LayerActionBlockingMainThread.CreateEmptyMask ||
                        actionType == LayerActionBlockingMainThread.CreateLuminanceMask ||
                        actionType == LayerActionBlockingMainThread.MaskFromContents ||
                        actionType == LayerActionBlockingMainThread.PasteMaskOnUnsupportedLayer)
                    {
                        var toastItem = new ToastItem();
                        // The key string is stored as-is, unlike the spinner labels, which pass
                        // through LocalizationUtils.
                        toastItem.ToastText = "GEM_LAYER_MASK_ADDED_TOAST_MESSAGE_TEXT";
                        toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png";
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    }
                }
                PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread(ref _popupSpinner);
            };

            // Not called in this method. It runs only if
            // ShowSpinnerForOperationsWhichBlockMainThread passes it to
            // PopupSpinner.ShowSpinnerForOperation, which happens only while _popupSpinner is
            // null.
            Windows.UI.Core.DispatchedHandler onSpinnerEventHandler = () =>
            {
                // Created when the handler runs, not when the action is requested.
                var analyticsViewDataModel = AnalyticsViewDataModelForLayerOperation();

                // Each case starts one async bridge method bound to asyncProgressBridge, so its
                // FinishedEvent handler above sees the result.
                switch (actionType)
                {
                    case LayerActionBlockingMainThread.PasteLayer:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge?.PasteLayersFromPasteboardAsync(asyncProgressBridge, analyticsViewDataModel, Gemini.LayerPasteType.Layer);
                        });
                        break;

                    case LayerActionBlockingMainThread.MergeLayers:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge?.MergeLayersAsync(asyncProgressBridge, analyticsViewDataModel);
                        });
                        break;

                    case LayerActionBlockingMainThread.MergeLayerGroup:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge?.MergeLayerGroup(asyncProgressBridge, analyticsViewDataModel);
                        });
                        break;

                    case LayerActionBlockingMainThread.PasteFromClipboard:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge?.PasteImageFromPasteboardAsync(asyncProgressBridge);
                        });
                        break;

                    case LayerActionBlockingMainThread.CreateEmptyMask:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            // The three mask-creation cases differ only in the MaskType argument.
                            bridge.RasterizeLayerAndCreateMaskAsync(asyncProgressBridge, Gemini.MaskType.BlankMask);
                        });
                        break;

                    case LayerActionBlockingMainThread.MaskFromContents:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.RasterizeLayerAndCreateMaskAsync(asyncProgressBridge, Gemini.MaskType.MaskFromLayerContents);
                        });
                        break;

                    case LayerActionBlockingMainThread.CreateLuminanceMask:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.RasterizeLayerAndCreateMaskAsync(asyncProgressBridge, Gemini.MaskType.MaskFromLayerLuminance);
                        });
                        break;

                    case LayerActionBlockingMainThread.CutLayer:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            // The only case that passes an explicit layer Guid. It is read from
                            // SelectedLayer when the handler runs.
                            bridge.CutLayersToPasteboardAsync(bridge.SelectedLayer.Guid, asyncProgressBridge, analyticsViewDataModel);
                        });
                        break;

                    case LayerActionBlockingMainThread.CopyLayer:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.CopyLayersToPasteboardAsync(asyncProgressBridge, analyticsViewDataModel);
                        });
                        break;

                    case LayerActionBlockingMainThread.DuplicateLayer:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.DuplicateLayersAsync(asyncProgressBridge, analyticsViewDataModel);
                        });
                        break;

                    case LayerActionBlockingMainThread.PasteMask:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.PasteMaskAsync(asyncProgressBridge);
                        });
                        break;

                    case LayerActionBlockingMainThread.PasteMaskOnUnsupportedLayer:
                    // Both mask-paste variants share the rasterize-and-paste call; plain PasteMask
                    // uses PasteMaskAsync instead.
                    case LayerActionBlockingMainThread.PasteMaskOnPPOLayer:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.RasterizeLayerAndPasteMaskAsync(asyncProgressBridge);
                        });
                        break;

                    case LayerActionBlockingMainThread.CopyMask:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.CopyMaskAsync(asyncProgressBridge);
                        });
                        break;

                    case LayerActionBlockingMainThread.CutMask:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.CutMaskAsync(asyncProgressBridge);
                        });
                        break;

                    case LayerActionBlockingMainThread.RasterizeLayer:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.RasterizeLayerAsync(asyncProgressBridge, analyticsViewDataModel);
                        });
                        break;

                    case LayerActionBlockingMainThread.VectorizeLayer:
                        bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.vectorizeLayerAsync(asyncProgressBridge);
                        });
                        break;

                    // CutSelection, CopySelection and DuplicateSelection land here when this
                    // public method is called with them directly, so no bridge call starts.
                    default:
                        break;
                }
            };

            // Passes 1.0 as timeInSec, together with the handler built above, to the spinner
            // helper.
            ShowSpinnerForOperationsWhichBlockMainThread(actionType, 1.0, onSpinnerEventHandler, bridgeContainer);
        }

        /// <summary>
        /// Picks a localized label for the action, then creates the popup spinner only if none is
        /// held. Copy, cut and duplicate labels depend on whether the selected layer is a group;
        /// the paste label depends on what the pasteboard holds.
        /// </summary>
        static void ShowSpinnerForOperationsWhichBlockMainThread(LayerActionBlockingMainThread actionType, double timeInSec, Windows.UI.Core.DispatchedHandler dispatchedHandler, BridgeContainer bridgeContainer)
        {
            // Remains at this initial value for any action without a case below, such as
            // VectorizeLayer.
            string localizedString = "";

            switch (actionType)
            {
                // Example: a pasteboard holding a motion layer gets the motion label even if it
                // also holds a group, because the group check runs only when the motion check is
                // false.
                case LayerActionBlockingMainThread.PasteLayer:
                    bool pasteboardHasMotion = bridgeContainer.LayersBridge((bridge) =>
                    {
                        return bridge.PasteBoardContainsMotionLayer();
                    });

                    if (pasteboardHasMotion)
                    {
                        localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTING_MOTION");
                    }
                    else
                    {
                        bool pasteboardHasLayerGroup = bridgeContainer.LayersBridge((bridge) =>
                        {
                            return bridge.PasteBoardContainsLayerGroup();
                        });

                        if (pasteboardHasLayerGroup)
                        {
                            localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTING_LAYER_GROUP");
                        }
                        else
                        {
                            localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTING_LAYER");
                        }
                    }

                    break;

                case LayerActionBlockingMainThread.MergeLayers:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_MERGING_DOWN");
                    break;

                case LayerActionBlockingMainThread.MergeLayerGroup:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_MERGING_GROUP");
                    break;

                case LayerActionBlockingMainThread.PasteFromClipboard:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_FROM_CLIPBOARD");
                    break;

                // These three mask actions share one label with the two rasterize-and-paste mask
                // actions further down.
                case LayerActionBlockingMainThread.CreateEmptyMask:
                case LayerActionBlockingMainThread.CreateLuminanceMask:
                case LayerActionBlockingMainThread.MaskFromContents:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_LAYER_RASTERIZE_AND_ADD_MASK");
                    break;

                case LayerActionBlockingMainThread.CopyLayer:
                    // Reads the selected layer's type through the bridge while the label is
                    // chosen, before the operation itself starts.
                    var selectedLayerType = bridgeContainer.LayersBridge<Gemini.LayerType>((bridge) =>
                    {
                        return bridge.SelectedLayer.Type;
                    });
                    if (selectedLayerType == Gemini.LayerType.group)
                    {
                        localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPYING_LAYER_GROUP");
                    }
                    else
                    {
                        localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPYING_LAYER");
                    }
                    break;

                case LayerActionBlockingMainThread.CutLayer:
                    var selectedLayerTypeCut = bridgeContainer.LayersBridge<Gemini.LayerType>((bridge) =>
                    {
                        return bridge.SelectedLayer.Type;
                    });
                    if (selectedLayerTypeCut == Gemini.LayerType.group)
                    {
                        localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CUTTING_LAYER_GROUP");
                    }
                    else
                    {
                        localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CUTTING_LAYER");
                    }
                    break;

                case LayerActionBlockingMainThread.DuplicateLayer:
                    var selectedLayerTypeDuplicate = bridgeContainer.LayersBridge<Gemini.LayerType>((bridge) =>
                    {
                        return bridge.SelectedLayer.Type;
                    });
                    if (selectedLayerTypeDuplicate == Gemini.LayerType.group)
                    {
                        localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DUPLICATING_LAYER_GROUP");
                    }
                    else
                    {
                        localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DUPLICATING_LAYER");
                    }
                    break;

                case LayerActionBlockingMainThread.CutMask:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CUTTING_MASK");
                    break;

                case LayerActionBlockingMainThread.CopyMask:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPYING_MASK");
                    break;

                case LayerActionBlockingMainThread.PasteMask:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTING_MASK");
                    break;

                case LayerActionBlockingMainThread.PasteMaskOnUnsupportedLayer:
                case LayerActionBlockingMainThread.PasteMaskOnPPOLayer:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_LAYER_RASTERIZE_AND_ADD_MASK");
                    break;

                case LayerActionBlockingMainThread.RasterizeLayer:
                    localizedString = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_RASTERIZING_LAYER");
                    break;
            }

            // When a spinner is already held, the label computed above is discarded and this
            // request's bridge call is not started.
            if (_popupSpinner == null)
            {
                _popupSpinner = PopupSpinner.ShowSpinnerForOperation(localizedString, timeInSec, dispatchedHandler, null);
            }
        }
    }
}
