/*
 * Turns error objects from the bridge layer into feedback for the user, mostly toast
 * notifications. Any code can broadcast an error with the static PresentError, which posts it
 * under PRESENT_ERROR_NOTIFICATION. A constructed instance receives that notification and routes
 * the error first by domain, then by code, to a per-domain method that picks a message string.
 * Toasts are not drawn here: they are re-posted as a ToastItem under SHOW_TOAST_NOTIFICATION,
 * while text errors go to a dialog helper instead. The bridge container given at construction is
 * used only for transform and text errors, and ReleaseReferences removes the subscription and
 * drops the container.
 */
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{ 
    // This class subscribes to the error notification which
    // will receive the error data in bridge and will be
    // responsible for presenting error UI for the error.
    //
    // The mapping of error to UI shown will reside in this class.
    internal class ErrorPresenter
    {
        /// <summary>
        /// Used only to read the selected layer's type for transform errors and to hand to the text
        /// dialog helper; ReleaseReferences sets it to null.
        /// </summary>
        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// Registers the instance method OnPresentErrorNotification, so every PresentError
        /// broadcast from here on reaches this instance until ReleaseReferences removes it.
        /// </summary>
        public ErrorPresenter(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            ViewNotifications.Subscribe("PRESENT_ERROR_NOTIFICATION", OnPresentErrorNotification);
        }

        /// <summary>
        /// Unsubscribes with the same notification name and the same handler the constructor used,
        /// so this instance stops reacting to errors. The container is dropped afterwards, so
        /// transform and text handling depend on this not having been called yet.
        /// </summary>
        public void ReleaseReferences()
        {
            ViewNotifications.UnSubscribe("PRESENT_ERROR_NOTIFICATION", OnPresentErrorNotification);
            _bridgeContainer = null;
        }

        /// <summary>
        /// Static so callers need no presenter instance: the error object itself is the
        /// notification payload, and routing happens in whatever presenter instance is subscribed
        /// at that moment.
        /// </summary>
        public static void PresentError(ErrorBridge error)
        {
            ViewNotifications.Notify("PRESENT_ERROR_NOTIFICATION", error);
        }

        /// <summary>
        /// A payload that is not an ErrorBridge, including null, fails the pattern match and is
        /// ignored without showing anything.
        /// </summary>
        private void OnPresentErrorNotification(object payload)
        {
            if (payload is ErrorBridge errorBridge)
            {
                ShowAppropriateUIForError(errorBridge);
            }
        }

        /// <summary>
        /// Two-level dispatch. The Domain is compared against each domain value in order, and the
        /// first match picks the handler. A domain that matches none of the eight branches, or a
        /// code that a handler does not list, produces no UI at all. Text is the only domain routed
        /// to a dialog rather than a toast.
        /// </summary>
        public void ShowAppropriateUIForError(ErrorBridge error)
        {
            // Errors that report NoError carry nothing to show, so they stop here before any
            // domain comparison.
            if (error.NoError())
            {
                return;
            }

            if (error.Domain == ErrorBridge.LayerErrorDomain())
            {
                ShowToastForLayerError(error);
            }
            else if (error.Domain == ErrorBridge.StrokeErrorDomain())
            {
                ShowToastForStrokeError(error);
            }
            else if (error.Domain == ErrorBridge.SelectionErrorDomain())
            {
                ShowToastForSelectionError(error);
            }
            else if (error.Domain == ErrorBridge.ShapeErrorDomain())
            {
                ShowToastForShapeError(error);
            }
            else if (error.Domain == ErrorBridge.TransformErrorDomain())
            {
                ShowToastForTransformError(error);
            }
            else if (error.Domain == ErrorBridge.FillErrorDomain())
            {
                ShowToastForFillError(error);
            }
            else if (error.Domain == ErrorBridge.TextErrorDomain())
            {
                ShowDialogForTextError(error);
            }
            else if (error.Domain == ErrorBridge.GridErrorDomain())
            {
                ShowToastForGridError(error);
            }
        }

        /// <summary>
        /// Wraps the message in a ToastItem and broadcasts it. The string goes into ToastText
        /// unchanged, with no lookup or formatting done here, and every caller in this class passes
        /// null for the image.
        /// </summary>
        private void ShowToast(string message, string imageURL)
        {
            ToastItem toastItem = new ToastItem();
            toastItem.ToastText = message;
            toastItem.ToastImageUri = imageURL;

            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// Recognises four layer error codes; any other layer-domain code falls through every
        /// branch and shows nothing.
        /// </summary>
        private void ShowToastForLayerError(ErrorBridge error)
        {
            if (error.ErrorCode == ErrorBridge.LayerLimitError())
            {
                ShowToast("GEM_REACHED_LAYER_LIMIT_TOAST_MESSAGE_TEXT", null);
            }
            else if(error.ErrorCode == ErrorBridge.ImageDimensionsTooLargeError())
			{
                ShowToast("GEM_PASTE_FILE_TOO_BIG_ERROR", null);
            }
			else if(error.ErrorCode == ErrorBridge.LayerSelectionError())
            {
                ShowToast("GEM_CANT_SELECT_ZERO_LAYERS", null);
            }
			else if (error.ErrorCode == ErrorBridge.PasteLayerError())
			{
                ShowToast("GEM_LAYER_PASTED_FAILED", null);
            }
        }

        /// <summary>
        /// Each code combines an action (draw or erase) with what blocks it (a hidden or locked
        /// layer, a hidden mask, a group, or a hidden or locked group), and each gets its own
        /// message. The exception is an erase on an untyped layer, which reuses the GEM_LAYER_EMPTY
        /// message that the transform handler also shows for an empty non-group layer.
        /// </summary>
        private void ShowToastForStrokeError(ErrorBridge error)
        {
            if (error.ErrorCode == ErrorBridge.CannotDrawOnHiddenLayer())
            {
                ShowToast("GEM_CANT_DRAW_ON_HIDDEN_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotEraseOnHiddenLayer())
            {
                ShowToast("GEM_CANT_ERASE_ON_HIDDEN_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotDrawOnLockedLayer())
            {
                ShowToast("GEM_CANT_DRAW_ON_LOCKED_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotEraseOnLockedLayer())
            {
                ShowToast("GEM_CANT_ERASE_ON_LOCKED_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotEraseOnGroup())
            {
                ShowToast("GEM_CANT_ERASE_ON_GROUP_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotDrawOnHiddenMask())
            {
                ShowToast("GEM_CANT_DRAW_ON_HIDDEN_LAYER_MASK_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotEraseOnHiddenMask())
            {
                ShowToast("GEM_CANT_ERASE_ON_HIDDEN_LAYER_MASK_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotEraseOnUntypedLayer())
            {
                ShowToast("GEM_LAYER_EMPTY", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotDrawInHiddenGroup())
            {
                ShowToast("GEM_CANT_DRAW_IN_HIDDEN_GROUP_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotEraseInHiddenGroup())
            {
                ShowToast("GEM_CANT_ERASE_IN_HIDDEN_GROUP_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotDrawInLockedGroup())
            {
                ShowToast("GEM_CANT_DRAW_IN_LOCKED_GROUP_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.CannotEraseInLockedGroup())
            {
                ShowToast("GEM_CANT_ERASE_IN_LOCKED_GROUP_MESSAGE_TEXT", null);
            }
        }

        /// <summary>
        /// GEM_SELECTION_EMPTY is also shown by the transform handler for SelectionEmptyError, so
        /// changing that message affects both paths.
        /// </summary>
        private void ShowToastForSelectionError(ErrorBridge error)
        {
            if (error.ErrorCode == ErrorBridge.EmptySelectionError())
            {
                ShowToast("GEM_SELECTION_EMPTY", null);
            }
            else if (error.ErrorCode == ErrorBridge.CutLockedSelectionError())
            {
                ShowToast("GEM_CANT_CUT_SELECTION_ON_LOCKED_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.SelectionLayerHiddenError())
            {
                ShowToast("GEM_CANT_EDIT_SELECTION_ON_HIDDEN_LAYER_MESSAGE_TEXT", null);
            }
        }

        /// <summary>
        /// Five shape error codes, each with its own message; unlisted codes show nothing.
        /// </summary>
        private void ShowToastForShapeError(ErrorBridge error)
        {
            if (error.ErrorCode == ErrorBridge.ShapeFillFailedError())
            {
                ShowToast("GEM_SHAPE_FILL_FAILED_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.ShapeEraseFailedError())
            {
                ShowToast("GEM_SHAPE_ERASE_FAILED_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.ShapeSelectionFailedError())
            {
                ShowToast("GEM_SHAPE_SELECTED_FAILED_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.ShapeEraseInvalidRegionFailureError())
            {
                ShowToast("GEM_REGION_ERASE_TOAST_INVALID_REGION_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.ShapeFillOutsideSelectionArea())
            {
                ShowToast("GEM_SHAPE_FILL_OUTSIDE_SELECTION_AREA", null);
            }
        }

        /// <summary>
        /// Covers paint-inside and magic wand failures as well as region fill. An invalid layer
        /// type for the wand has its own message, separate from the one used for fill.
        /// </summary>
        private void ShowToastForFillError(ErrorBridge error)
        {
            if (error.ErrorCode == ErrorBridge.LayerInvisibleFillError())
            {
                ShowToast("GEM_REGION_FILL_TOAST_HIDDEN_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.LayerLockedFillError())
            {
                ShowToast("GEM_REGION_FILL_TOAST_LOCKED_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.MaskHiddenFillError())
            {
                ShowToast("GEM_CANT_FILL_ON_HIDDEN_LAYER_MASK_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.InvalidFillLayerTypeFillError())
            {
                ShowToast("GEM_REGION_FILL_TOAST_INVALID_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.InvalidWandLayerTypeFillError())
            {
                ShowToast("GEM_REGION_WAND_TOAST_INVALID_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.RegionFillError())
            {
                ShowToast("GEM_REGION_FILL_TOAST_INVALID_REGION_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.NoRegionFilledError())
            {
                ShowToast("GEM_REGION_FILL_TOAST_INVALID_REGION_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.FillVectorWithPixelReferenceError())
            {
                ShowToast("GEM_REGION_FILL_VECTOR_WITH_PIXEL_REFERENCE_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.NoRegionSelectedError())
            {
                ShowToast("GEM_REGION_SELECT_TOAST_INVALID_REGION_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.PaintInsideOpaqueRegionError())
            {
                ShowToast("GEM_PAINT_INSIDE_OPAQUE_REGION", null);
            }
            else if (error.ErrorCode == ErrorBridge.PaintInsideVectorLayerWithPixelReferenceError())
            {
                ShowToast("GEM_PAINT_INSIDE_VECTOR_WITH_PIXEL_REFERENCE", null);
            }
            else if (error.ErrorCode == ErrorBridge.PaintInsideInvalidRegionError())
            {
                ShowToast("GEM_PAINT_INSIDE_INVALID_REGION", null);
            }
        }

        /// <summary>
        /// Perspective capture from the grid is reported for four conditions (no grid, hidden
        /// layer, empty layer, empty document), each with its own message.
        /// </summary>
        private void ShowToastForGridError(ErrorBridge error)
        {
            if (error.ErrorCode == ErrorBridge.PerspectiveCaptureNoGridError())
            {
                ShowToast("GEM_GRID_PERSPECTIVE_CAPTURE_NO_GRID_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.PerspectiveCaptureHiddenLayerError())
            {
                ShowToast("GEM_GRID_PERSPECTIVE_CAPTURE_HIDDEN_LAYER_MESSAGE_TEXT", null);

            }
            else if (error.ErrorCode == ErrorBridge.PerspectiveCaptureEmptyLayerError())
            {
                ShowToast("GEM_GRID_PERSPECTIVE_CAPTURE_EMPTY_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.PerspectiveCaptureEmptyDocumentError())
            {
                ShowToast("GEM_GRID_PERSPECTIVE_CAPTURE_EMPTY_DOCUMENT_MESSAGE_TEXT", null);
            }
        }
        
        /// <summary>
        /// The selected layer's type is read through the container before any code is checked, even
        /// for codes that never use it, so this handler needs _bridgeContainer to still be set.
        /// </summary>
        private void ShowToastForTransformError(ErrorBridge error)
        {
            LayerType layerType = _bridgeContainer.LayersBridge<LayerType>(bridge => bridge.SelectedLayer.Type);
            
            // The first four codes split on whether the selected layer is a group. For example,
            // TransformLayerLockedError with a group selected shows the locked-group message,
            // while any other layer type gets the plain locked message.
            if (error.ErrorCode == ErrorBridge.NotTransformableError())
            {
                if (layerType == LayerType.group)
                {
                    ShowToast("GEM_CANT_TRANSFORM_GROUP_TOAST_MESSAGE_TEXT", null);
                }
                else
                {
                    ShowToast("GEM_CANT_TRANSFORM_TOAST_MESSAGE_TEXT", null);
                }
            }
            else if (error.ErrorCode == ErrorBridge.TransformLayerHiddenError())
            {
                if (layerType == LayerType.group)
                {
                    ShowToast("GEM_CANT_TRANSFORM_HIDDEN_GROUP_TOAST_MESSAGE_TEXT", null);
                }
                else
                {
                    ShowToast("GEM_CANT_TRANSFORM_HIDDEN_TOAST_MESSAGE_TEXT", null);
                }
            }
            else if (error.ErrorCode == ErrorBridge.TransformLayerLockedError())
            {
                if (layerType == LayerType.group)
                {
                    ShowToast("GEM_CANT_TRANSFORM_LOCKED_GROUP_TOAST_MESSAGE_TEXT", null);
                }
                else
                {
                    ShowToast("GEM_CANT_TRANSFORM_LOCKED_TOAST_MESSAGE_TEXT", null);
                }
            }
            else if(error.ErrorCode == ErrorBridge.TransformLayerEmptyError())
            {
                // An empty group gets the same message as an untransformable group, while an empty
                // non-group layer gets the generic GEM_LAYER_EMPTY message.
                if (layerType == LayerType.group)
                {
                    ShowToast("GEM_CANT_TRANSFORM_GROUP_TOAST_MESSAGE_TEXT", null);
                }
                else
                {
                    ShowToast("GEM_LAYER_EMPTY", null);
                }
            }
            else if (error.ErrorCode == ErrorBridge.SelectionContentsNotTransformableError())
            {
                ShowToast("GEM_CANT_TRANSFORM_SELECTED_CONTENT_LAYER_TOAST_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.HiddenSelectionContentsNotTransformableError())
            {
                ShowToast("GEM_TRANSFORM_SELECTION_ON_HIDDEN_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.LockedSelectionContentsNotTransformableError())
            {
                ShowToast("GEM_TRANSFORM_SELECTION_ON_LOCKED_LAYER_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.TransformMaskDisabledError())
            {
                ShowToast("GEM_LAYER_MASK_DISABLED_TOAST_MESSAGE_TEXT", null);
            } 
            else if (error.ErrorCode == ErrorBridge.LayerGroupSelectionNotTransformableError())
            {
                ShowToast("GEM_LAYERS_CANNOT_TRANSFORM_SELECTION_ON_GROUP", null);
            }
            else if (error.ErrorCode == ErrorBridge.UnsupportedLayerSelectionNotTransformableError())
            {
                ShowToast("GEM_LAYERS_CANNOT_TRANSFORM_SELECTION_UNSUPPORTED_LAYER", null);
            }
            else if(error.ErrorCode == ErrorBridge.LiquifyNotAllowedOnMultipleFrames())
            {
                ShowToast("GEM_CANT_LIQUIFY_MULTIPLE_FRAMES_TOAST_MESSAGE_TEXT", null);
            }
            else if(error.ErrorCode == ErrorBridge.LiquifyIgnoresLockTransparency())
            {
                ShowToast("GEM_LIQUIFY_IGNORES_LOCK_TRANSPARENCY_TOAST_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.LiquifyNotAllowedOnGroups())
            {
                ShowToast("GEM_CANT_LIQUIFY_GROUP_TOAST_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.LiquifyNotAllowedOnMultipleLayers())
            {
                ShowToast("GEM_CANT_LIQUIFY_MULTIPLE_LAYERS_TOAST_MESSAGE_TEXT", null);
            }
            else if (error.ErrorCode == ErrorBridge.SelectionEmptyError())
            {
                ShowToast("GEM_SELECTION_EMPTY", null);
            }
            else if (error.ErrorCode == ErrorBridge.TransformSelectionsOnMultipleLayers())
            {
                ShowToast("GEM_CANT_TRANSFORM_SELECTIONS_ON_MULTIPLE_LAYERS_MESSAGE_TEXT", null);
            }
        }
        
        /// <summary>
        /// Only two text error codes lead anywhere, and both take the same path; any other text
        /// code shows nothing.
        /// </summary>
        private void ShowDialogForTextError(ErrorBridge error)
        {
          
            if (error.ErrorCode == ErrorBridge.TextAttributeChangeOnMissingReadOnlyError() || error.ErrorCode == ErrorBridge.TextAttributeChangeOnUnavailableReadOnlyError())
            {
                // The callback only posts a notification to open the layer property panel with the
                // fonts dropdown. Whether and when it runs is left to TextDialogUtils.
                System.Action openFontsPanelCallback = () =>
                {
                    ViewNotifications.Notify("OPEN_LAYER_PROPERTY_PANEL_WITH_FONTS_DROPDOWN");
                };

                // Hands the bridge container and the callback to the shared TextDialogUtils
                // instance, which decides between editing text properties and presenting a dialog.
                TextDialogUtils.GetInstance().ShouldEditTextPropertiesOrPresentDialog(_bridgeContainer, openFontsPanelCallback);
            }
        }
    }
}
