/*
 * Exposes animation and motion control for the open document to Windows Runtime callers. It covers
 * playback, frame selection and navigation, timelines and onion skin, motion brush paths and their
 * properties, and export to video, GIF and PNG. Frames are addressed both by index and by
 * identifier string, with members that convert between the two, and document indices are kept
 * apart from local ones. Thirteen events report changes to undo state, playback, frames,
 * timelines, paths and editing.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("CE3404B1-CAC0-3B7F-8E8A-155180E4191E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtuals))]
    internal interface __IMotionBridgePublicNonVirtuals
    {
        public void ReleaseDocumentSession();
        /// <summary>
        /// AddWatchers and RemoveWatchers form a pair, and neither takes arguments.
        /// </summary>
        public void AddWatchers();
        public void RemoveWatchers();
        public bool AnimationEnabled();
        public bool MotionUINeedsShowing();
        public bool IsMotionPlayingAll();
        public bool IsMotionPlayingSelection();
        public bool IsAnyMotionPlaying();
        /// <summary>
        /// Takes asMotionFrame here and in RenderCurrentFrame, so both navigation and rendering can
        /// treat the same index either as a motion frame or not.
        /// </summary>
        public void GoToFrame(int frameIndex, bool asMotionFrame);
        public void PauseSubAnimation();
        public void PlaySubAnimation();
        public void RenderCurrentFrame(bool asMotionFrame);
        public void RestartCurrentAnimation();
        public void SetOnionSkinTimelines();
        public void ClearTimelines(bool resetDocumentMotionTimelineList);
        public void RefreshChildTimelines();
        public void RefreshTimelinesWithoutChildren();
        public void SetCurrentFrame(int frameIndex);
        /// <summary>
        /// Returns bool from this member and the next update member, while
        /// UpdateVisibilityOfAllLayers returns nothing.
        /// </summary>
        public bool UpdateSelectedTimelines();
        public bool UpdateAllTimelinesVisibility();
        public void UpdateVisibilityOfAllLayers();
        public bool ValidateAndUpdateTimeline();
        /// <summary>
        /// Invalidates thumbnails at one of three scopes: the whole cache, a single frame index, or
        /// frames starting at startIndex.
        /// </summary>
        public void InvalidateThumbnailCache();
        public void InvalidateThumbnailCacheForFrame(int frameIndex);
        public void InvalidateFramesStartingAtIndex(int startIndex);
        public void UpdateTimelineMapForThumbnails();
        public bool IsMotionGroup(string groupIdentifier);
        public bool IsNormalGroup(string groupIdentifier);
        public bool HasMotionBrush();
        public bool IsMotionFrame(string layerIdentifier);
        public bool IsMotionBrushLayer(string layerIdentifier);
        /// <summary>
        /// Converts between frame positions and identifiers. IdentifierForFrameAtIndex and
        /// IndexForFrameIdentifier map between an index and an identifier string, and
        /// LocalIndexForIndex turns a document index into a local one. An index from one scope
        /// therefore should not be passed to a member expecting the other.
        /// </summary>
        public string DocumentSelectedFrameIdentifier();
        public int DocumentSelectedFrameIndex();
        public string IdentifierForFrameAtIndex(int index);
        public int IndexForFrameIdentifier(string frameId);
        /// <summary>
        /// Returns the frame guids of the one motion layer named by layerId as a string array.
        /// </summary>
        public string[] FrameGuidsForMotionLayer(string layerId);
        public int LocalIndexForIndex(int documentIndex);
        public int LengthOfLongestTimelineForDocument();
        public int NumberOfFramesInSelectedTimelines();
        public int NumberOfFramesForIdentifier(string layerIdentifier);
        public string RootForLayer(string layerId);
        /// <summary>
        /// Takes both the scrolled-to index and the previous index, so the result can depend on the
        /// direction of scrolling as well as on position.
        /// </summary>
        public int SelectableIndexForScroll(int scrolledIndex, int prevIndex);
        public string TimelineSelectedFrameIdentifier();
        public int TimelineSelectedFrameIndex();
        public bool ShouldHighlightAllFramesForTransform();
        public bool CanCopyFrame(int frameIndex);
        public bool CanDeleteFrame();
        public bool CanDuplicateFrame(int frameIndex);
        public bool CanPasteFrame(int frameIndex);
        public bool CanCopyMotionBrushPath();
        public bool CanDeleteMotionBrushPath();
        public bool CanTransformMotionBrushPath();
        public void ClearMotionPaths();
        /// <summary>
        /// All three ShouldAsk members take the same two arguments: whether the layer changed, and
        /// the identifier of that layer.
        /// </summary>
        public bool ShouldAskToTransformAllMotionFrames(bool layerChanged, string layerIdentifier);
        public bool ShouldAskToTransformPathsAndAllMotionFrames(bool layerChanged, string layerIdentifier);
        public bool ShouldAskToTransformPathsAndSingleMotionFrames(bool layerChanged, string layerIdentifier);
        public bool ShouldHideMotionTimelines();
        public bool CanAddBlankFrame();
        public void DeleteMotionFrame(int index);
        public void ClearMotionFrame(int index);
        /// <summary>
        /// Moves a frame by identifier, and the caller supplies both the drag index and the drop
        /// index instead of the old position being looked up.
        /// </summary>
        public void MoveMotionFrame(string droppedIdentifier, int dragIndex, int dropIndex);
        public bool MotionPathEnabled();
        public bool CanEnterPathMode();
        public void SetMotionPathEnabled(bool motionPathEnabled);
        public void EndMotionPathMode();
        public bool HasPaths();
        public void TransformMotionPaths();
        public bool PathGestureInProgress();
        public bool SelectedLayerHasASinglePathInPlace();
        public bool CanAddMotionPath(string layerIdentifier);
        public void CopyPaths();
        public void DeletePaths();
        public void TransformPaths();
        public global::Windows.Foundation.Size BoundingBoxPaddingForPaths();
        /// <summary>
        /// Reads playback settings one value per call. The onion skin frame count and the sprite,
        /// ripple and oscillation counts are uint, so they cannot be negative.
        /// </summary>
        public double FramesPerSecond();
        public global::gemini_uwp_bridge.MotionPlaybackType PlaybackType();
        public bool OnionSkinEnabled();
        public uint OnionSkinFrames();
        public double OnionSkinAlpha();
        public bool DocumentTimelineEnabled();
        public bool ShowPathFrames();
        /// <summary>
        /// Reads motion brush properties per layer identifier. The speed and rotate options come
        /// back as int codes, and the enabled flags come back as bool.
        /// </summary>
        public double Velocity(string layerIdentifier);
        public double AlignToPath(string layerIdentifier);
        public double PerlinNoise(string layerIdentifier);
        public double Oscillation(string layerIdentifier);
        public bool RippleEnabled(string layerIdentifier);
        public double Rippling(string layerIdentifier);
        public uint RippleCount(string layerIdentifier);
        public double Scatter(string layerIdentifier);
        public uint SpriteNumber(string layerIdentifier);
        public int SpeedOption(string layerIdentifier);
        public bool EaseInOutEnabled(string layerIdentifier);
        public bool RotateEnabled(string layerIdentifier);
        public int RotateOption(string layerIdentifier);
        public bool CounterclockwiseEnabled(string layerIdentifier);
        public uint OscillationCount(string layerIdentifier);
        /// <summary>
        /// BeginMotionBrushPropertyChange and ContinueMotionBrushPropertyChange are named as a
        /// begin-and-continue pair. The begin call returns bool, and each continue call returns a
        /// SetStatus for one property and value.
        /// </summary>
        public bool BeginMotionBrushPropertyChange();
        public global::gemini_uwp_bridge.SetStatus ContinueMotionBrushPropertyChange(global::gemini_uwp_bridge.MotionBrushProperty motionBrushProperty, double value);
        public bool IsAnimationAvailable();
        public void DeleteExportFiles();
        /// <summary>
        /// Takes both an export format and a preset, so the same document can report different
        /// sizes per combination.
        /// </summary>
        public global::Windows.Foundation.Size DocumentExportSize(global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset);
        public global::Windows.Foundation.Size ExportedFileDimensions();
        public double ExportedFramesPerSecond();
        /// <summary>
        /// Returns output locations as strings: the video with or without loops, a GIF, a PNG
        /// folder and a PNG zip file.
        /// </summary>
        public string VideoFilePath(bool withLoops);
        public string GIFFilePath();
        public string PNGSetFolderPath();
        public string PNGZipFilePath();
        /// <summary>
        /// numberOfLoops is an int here but a uint in PrepareExportFromCache, so a negative count
        /// fits this call's type and not that one.
        /// </summary>
        public double ExpectedMP4DurationForExport(int numberOfLoops);
        /// <summary>
        /// Requests an abort by setting a bool flag. ProgressBarRatio returns a float that the
        /// caller can poll.
        /// </summary>
        public void SetShouldAbortExport(bool shouldAbort);
        /// <summary>
        /// HasCachedMotionFrames and PrepareExportFromCache share the format, preset and GIF
        /// background arguments, and the prepare call adds a loop count.
        /// </summary>
        public bool HasCachedMotionFrames(global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset, bool whiteTransparentGIFBackground);
        public void PrepareExportFromCache(global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset, bool whiteTransparentGIFBackground, uint numberOfLoops);
        public void ClearExportedFramesCache();
        public float ProgressBarRatio();
        public bool CanDisplayMotionPathProperties();
        public event global::gemini_uwp_bridge.UndoRedoEventHandler UndoRedoEvent;
        public event global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler ShowMixedStateForMotionBrushPropertyEvent;
        public event global::gemini_uwp_bridge.PlusButtonEnableEventHandler PlusButtonEnabledChanged;
        public event global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler MotionTimelineListChanged;
        public event global::gemini_uwp_bridge.MotionFrameChangedEventHandler MotionFrameChanged;
        public event global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler RequestThumbnailUpdate;
        public event global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler MotionPlayStateChanged;
        public event global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler MotionPathGestureChanged;
        public event global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler MotionPathEnabledChanged;
        public event global::gemini_uwp_bridge.MotionEnabledChangedEventHandler MotionEnabledChanged;
        public event global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler IncludePathsAsFramesChanged;
        public event global::gemini_uwp_bridge.EditStateChangedEventHandler EditStateChangedEvent;
        public event global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler DocumentTimelineEnabledChanged;
        /// <summary>
        /// Written without an access modifier but public by default, as in any interface. closeDoc
        /// is its only argument.
        /// </summary>
        void OnCloseDoc(bool closeDoc);
    }
}
