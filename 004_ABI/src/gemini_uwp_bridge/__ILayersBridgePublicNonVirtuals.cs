/*
 * Exposes the layer panel's operations on the current document to Windows Runtime callers. Most
 * members are Can, Is or Has queries that return bool, and they sit beside action methods such as
 * DrySelectedLayer after CanDrySelectedLayer, or InvertMask among the mask queries. Some members
 * address a layer by an identifier string, while others act on the current selection. Three events
 * report layer changes back to the caller.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("B984FEE2-2D96-3888-8DAB-6FE70612BAF9")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtuals))]
    internal interface __ILayersBridgePublicNonVirtuals
    {
        /// <summary>
        /// ReleaseDocumentSession has the same no-argument, void signature on the liquify, motion
        /// and selection overlay bridges.
        /// </summary>
        public void ReleaseDocumentSession();
        public int ShouldShowBackButton();
        public bool HasNonPDFBlendModes();
        /// <summary>
        /// Describes adjustment parameters per mode. The count is a uint, and the minimum and
        /// maximum each take both the mode and the parameter, so bounds are looked up for each
        /// pair, not once per parameter.
        /// </summary>
        public uint AdjustmentParameterCount(global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode);
        public int AdjustmentParameterMinimum(global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter);
        public int AdjustmentParameterMaximum(global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter);
        /// <summary>
        /// Returns a read-only list of strings despite the singular name. The CSSName flag chooses
        /// which naming the strings use.
        /// </summary>
        public IReadOnlyList<string> AvailableBlendModeName(bool CSSName);
        public global::gemini_uwp_bridge.LayersViewMode LayersViewMode();
        public void SetLayersViewMode(global::gemini_uwp_bridge.LayersViewMode viewMode);
        /// <summary>
        /// Returns an IAsyncOperation, so the bitmap is available only after the operation
        /// completes. Scale is a float, and the view size is given as height before width, an order
        /// that is easy to swap at call sites.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> GetExportImage(float scale, int viewHeight, int viewWidth);
        public bool CanMergeSelectedLayers();
        public bool CanUngroupLayers();
        public bool CanCopySelectedLayer();
        public bool CanCutSelectedLayer();
        public bool IsSelectionOnPasteboard();
        public bool CanLockLayers();
        public bool CanSetReferenceLayer();
        public bool HasReferenceLayer();
        public bool IsRasterReferenceLayer();
        public bool ShouldAskUserForFillType();
        public bool CanHideSelectedLayers();
        public bool CanShowSelectedLayers();
        /// <summary>
        /// Returns a LayerVisibleStateType instead of the bool used by the neighbouring queries.
        /// </summary>
        public global::gemini_uwp_bridge.LayerVisibleStateType CanShowOrHideUnSelectedLayers();
        public bool CanLockLayerTransparency();
        public bool CanUnLockLayerTransparency();
        public bool CanClipLayers();
        public bool IsMultiLayerPPOSetClip();
        public bool IsMultiLayerPPO(string layerIdentifier);
        public bool CanEnablelayerClip();
        public bool AllSelectedLayersClipped();
        public bool CanUnlockLayers();
        public bool CanLoadLayerAlphaAsSelection();
        public bool CanLoadLayerLuminanceAsSelection();
        public bool CanClearLayer();
        public bool CanDeleteLayer();
        public bool CanSetName(string layerIdentifier, string name);
        /// <summary>
        /// Checks a move before it happens, using the source identifiers, a destination identifier
        /// and a target index. DidMoveLayers, by contrast, places layers relative to a layer below
        /// instead of an index.
        /// </summary>
        public bool CanMoveLayers(IReadOnlyList<string> srcLayerIdentifiers, string destLayerIdentifier, int toIndex);
        public bool CanAddLayersToGroup(IReadOnlyList<string> srcLayerIdentifiers, string destLayerIdentifier);
        public bool CanGroupSelectedLayers();
        public bool CanSetMaskDensity();
        public bool CanRemoveMask();
        public bool CanLinkMask();
        public bool CanLinkMaskWithLayerIdentifier(string layerIdentifier);
        public bool CanUnlinkMask();
        public int LayersToPaste();
        public bool CanCopyMask();
        public bool CanCutMask();
        public bool CanPasteMask();
        public bool CanPasteMotionPaths();
        public bool PasteBoardContainsMotionLayer();
        public bool PasteBoardContainsLayerGroup();
        public void PasteMotionPaths();
        public void InvertMask();
        public void LoadLayerLuminanceAsSelection();
        public void ToggleLayerVisibility(string layerIdentifier);
        /// <summary>
        /// Returns bool, so a drag can be refused at its start. Frames are dragged by their own
        /// identifier through BeginMovingSelectedFrames.
        /// </summary>
        public bool BeginMovingSelectedLayers(string draggedLayerIdentifier);
        public bool BeginMovingSelectedFrames(string draggedFrameIdentifier);
        public IReadOnlyList<string> LayerDragDropDisallowedDropGaps();
        /// <summary>
        /// Places the moved layers by a group identifier and the identifier of the layer below, not
        /// by index, and returns a bool the caller can check.
        /// </summary>
        public bool DidMoveLayers(IReadOnlyList<string> layerIdentifiers, string toGroupIdentifier, string identifierOfLayerBelow);
        public bool GroupSelectedLayers();
        public void AbortLayerTransformMode();
        public void BeginTransformModeForLiquify();
        /// <summary>
        /// cropTypeFromString is the member here that turns a string into a LayerCropType.
        /// layerTransformCropType returns a string asynchronously.
        /// </summary>
        public global::gemini_uwp_bridge.LayerCropType cropTypeFromString(string cropTypeString);
        public global::Windows.Foundation.IAsyncOperation<string> layerTransformCropType();
        public bool IsSelectionVisible();
        public bool SelectionThreshold();
        public bool SelectionThresholdDisabled();
        public bool DoesSelectionExist();
        public bool SelectionIsValid();
        public bool CanDuplicateSelection();
        public bool CanCopySelection();
        public bool CanCutSelection();
        /// <summary>
        /// Windows Runtime overloads may differ only in arity, and each one needs its own metadata
        /// name. The Overload attribute names this no-argument form HasNonGESupportedLayers2.
        /// </summary>
        [global::Windows.Foundation.Metadata.Overload("HasNonGESupportedLayers2")]
        public bool HasNonGESupportedLayers();
        [global::Windows.Foundation.Metadata.Overload("HasNonGESupportedLayers1")]
        public bool HasNonGESupportedLayers(string layerIdentifier);
        public bool HasNonGESupportedMotionLayers();
        /// <summary>
        /// Returns an int array, unlike NumberOfReadOnlyTextLayersTransformed just below, which
        /// returns a single int.
        /// </summary>
        public int[] NumberOfTransformedPPOs();
        public int NumberOfReadOnlyTextLayersTransformed();
        public bool LayerSelectionContainsAnyAnimationFrames();
        public bool IsSessionValid();
        /// <summary>
        /// MultipleLayersSelected is the only property on this interface and is read-only. Every
        /// other member is called as a method or subscribed as an event.
        /// </summary>
        public bool MultipleLayersSelected { get; }
        public bool CanMergeLayerGroup();
        public void ChangeMaskStateForSelectedLayer();
        public void SetEditingTargetForLayer(string layerIdentifier, global::gemini_uwp_bridge.LayerTarget layerTarget);
        /// <summary>
        /// Returns the guide points in a mutable IList.
        /// </summary>
        public IList<global::Windows.Foundation.Point> alignmentGuidePoints();
        public global::Windows.Foundation.Rect LayerBounds(string layerIdentifier);
        public global::Windows.Foundation.Rect SelectionBounds();
        public void CreateLuminanceMaskFromLayerContents();
        public void CreateLayerMaskFromShapeContents();
        public bool IsLayerMaskVisibleForSelectedLayer();
        public bool CanViewMaskOnLayers();
        public bool CanViewMaskOverlay();
        public bool IsMaskEditingEnabled();
        public bool IsMaskErasing();
        public bool CanDrySelectedLayer();
        public void DrySelectedLayer();
        public bool PasteMaskRequiresRasterization();
        public bool CanRasterizeLayer();
        public bool CanVectorizeLayer();
        public void DeleteComplexVectorLayers();
        public void SimplifyVectorLayer();
        public void RemoveRetrogradePathSegments();
        public void ConvertSelectionToVectorLayer();
        public global::gemini_uwp_bridge.MotionTransformType GetMotionTransformType();
        public void SetMotionTransformType(global::gemini_uwp_bridge.MotionTransformType motionTransformType);
        public IList<string> GetModifiedLayerGuidsAndClearCache();
        public void EnsureSingleLayerSelected();
        /// <summary>
        /// Uses three events, each with its own handler type, to report changes to the mask overlay
        /// setting, to layer visibility, and to layer content or metadata.
        /// </summary>
        public event global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler UpdateShowMaskOverlayEvent;
        public event global::gemini_uwp_bridge.LayerVisibilityChangedHandler LayerVisibilityChangedEvent;
        public event global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler LayerContentOrMetadataChangedEvent;
        public bool selectedVectorLayerWithPixelOnlySelection();
        /// <summary>
        /// Written without an access modifier, like the three members after it. Interface members
        /// are public by default, so these are called the same way as the rest.
        /// </summary>
        void FinishedCutAndPasteOperation();
        void FinishMagicWand();
        void SetLayerBeingRenamed(int layerIndex, bool isBeingRenamed);
        /// <summary>
        /// Takes an AsyncProgressBridge argument, unlike the other finish methods here, which take
        /// no arguments.
        /// </summary>
        void FinishNudgeOperation(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress);
    }
}
