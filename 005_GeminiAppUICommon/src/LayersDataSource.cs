/*
 * Adapts the layers bridge to ILayersDataSource. Queries look layers up by identifier through the
 * bridge container and return wrappers, counts, indexes or null, -1 and default values when a
 * layer is missing. RegisterBridgeEvents subscribes to bridge events and save notifications and
 * creates the debouncer; DeregisterBridgeEvents undoes both. Bridge events are raised again with
 * this object as sender, and inserts and deletes first schedule a thumbnail cache clean for the
 * parent. Content changes are debounced and then widened to include every ancestor below the
 * drawing root, and one event reports the whole list; saving suspends this processing.
 */
using gemini_ui;
using gemini_ui.layers;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Every handler receives this data source as sender, not the bridge that raised the underlying
    /// event.
    /// </summary>
    public delegate void LayerSelectionChangedHandler(ILayersDataSource sender, string layerIdentifier);
    public delegate void LayerInsertedHandler(ILayersDataSource sender, string parentIdentifier, string layerIdentifier);
    public delegate void LayerDeletedHandler(ILayersDataSource sender, string parentIdentifier, string layerIdentifier);
    public delegate void GroupGotFocusHandler(ILayersDataSource sender, string groupInFocusIdentifier);
    public delegate void UpdatedShowMaskOverlayHandler(ILayersDataSource sender, bool showOverlay);
    public delegate void LayerContentOrMetadataChangedHandler(ILayersDataSource sender, List<string> layerIdentifiers);
    public delegate void LayersViewModeChangedHandler(ILayersDataSource sender, LayersViewMode layersViewMode);

    public sealed class LayersDataSource : ILayersDataSource
    {
        public event LayerSelectionChangedHandler OnLayerSelectionChangedEvent;
        public event LayerInsertedHandler OnLayerInsertedEvent;
        public event LayerDeletedHandler OnLayerDeletedEvent;
        public event LayerContentOrMetadataChangedHandler OnLayerContentOrMetadataChangedEvent;
        public event UpdatedShowMaskOverlayHandler UpdateShowMaskOverlayEvent;
        public event GroupGotFocusHandler OnGroupGotFocusEvent;
        public event LayersViewModeChangedHandler OnLayersViewModeChangedEvent;

        /// <summary>
        /// Serves thumbnails for requests off the motion timeline; entries are scheduled for
        /// cleaning when a layer or its parent changes.
        /// </summary>
        private readonly LayersThumbnailCacheManager _layersThumbnailCacheManager;

        /// <summary>
        /// This list is reused on every debounced run. It is cleared at the start and passed by
        /// reference to OnLayerContentOrMetadataChangedEvent, so a subscriber that keeps the list
        /// sees it change on the next run.
        /// </summary>
        private readonly List<string> _relatedGuidsToUpdate;
        
        /// <summary>
        /// Null until RegisterBridgeEvents runs and null again after DeregisterBridgeEvents.
        /// </summary>
        private DebounceDispatcher _updateGuidContentDebouncer;

        /// <summary>
        /// True between the save-begin and save-completed notifications; while set,
        /// UpdateContentOfPendingGuids returns immediately.
        /// </summary>
        private bool _stopFurtherActions;
        
        private readonly BridgeContainer _bridgeContainer;
        
        public LayersDataSource(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            _layersThumbnailCacheManager = new LayersThumbnailCacheManager(_bridgeContainer);
            _relatedGuidsToUpdate = new List<string>();
        }
        
        public void RegisterBridgeEvents()
        {
            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerSelectionChangedEvent += OnLayerSelectionChanged;
                bridge.LayerInsertedEvent += OnLayerInserted;
                bridge.LayerDeletedEvent += OnLayerDeleted;
                bridge.LayerContentOrMetadataChangedEvent += OnLayerContentOrMetadataChangedHandler;
                bridge.UpdateShowMaskOverlayEvent += OnUpdateShowMaskOverlayHandler;
                bridge.GroupFocussedEvent += OnGroupGotFocus;
                bridge.LayersViewModeChangedEvent += OnLayersViewModeChangedHandler;
            });
            // Content-change events go through this debouncer, with an interval of 0.75, before
            // UpdateContentOfPendingGuids runs; OnLayerContentOrMetadataChangedHandler uses it
            // directly, so it must exist before any such event is handled.
            _updateGuidContentDebouncer = new DebounceDispatcher(0.75, UpdateContentOfPendingGuids);
            // Saving suspends debounced content updates and cancels any pending one; the completed
            // notification turns them back on.
            ViewNotifications.Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
            ViewNotifications.Subscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableActions);
        }

        public void DeregisterBridgeEvents()
        {
            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerSelectionChangedEvent -= OnLayerSelectionChanged;
                bridge.LayerInsertedEvent -= OnLayerInserted;
                bridge.LayerDeletedEvent -= OnLayerDeleted;
                bridge.LayerContentOrMetadataChangedEvent -= OnLayerContentOrMetadataChangedHandler;
                bridge.UpdateShowMaskOverlayEvent -= OnUpdateShowMaskOverlayHandler;
                bridge.GroupFocussedEvent -= OnGroupGotFocus;
                bridge.LayersViewModeChangedEvent -= OnLayersViewModeChangedHandler;
            });
            // The null-conditional covers a deregistration that had no prior registration; the
            // reference is dropped so a later RegisterBridgeEvents creates a fresh debouncer.
            _updateGuidContentDebouncer?.CancelAndRemove();
            _updateGuidContentDebouncer = null;
            ViewNotifications.UnSubscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
            ViewNotifications.UnSubscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableActions);
        }

        /// <summary>
        /// Returns null for an unknown identifier; otherwise each call returns a new LayerData
        /// wrapper.
        /// </summary>
        public ILayerData DataForLayer(string layerIdentifier)
        {
            return _bridgeContainer.LayersBridge(bridge =>
            {
                LayerBridge layer = bridge.FindLayer(layerIdentifier);
                return layer == null ? null : new LayerData(layer);
            });
        }
        
        public LayerAppearance LayerAppearanceForLayerID(string layerIdentifier)
        {
            return _bridgeContainer.LayersBridge(bridge =>
            {
                return bridge.LayerAppearanceForLayer(bridge.FindLayer(layerIdentifier));
            });
        }
        
        public string CurrentGroupIdentifier =>
            _bridgeContainer.LayersBridge(bridge => bridge.CurrentLayerGroup.Guid);

        public string SelectedLayerGuid =>
            _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Guid);

        public int SelectedLayerCount =>
            _bridgeContainer.LayersBridge(bridge => bridge.LayerSelection.Size);
        
        /// <summary>
        /// An unknown parent reports zero children.
        /// </summary>
        public int ChildCount(string parentIdentifier)
        {
            var parent = _bridgeContainer.LayersBridge(bridge => bridge.FindLayer(parentIdentifier));
            return parent?.ChildCount ?? 0;
        }
        
        public string ChildIdentifier(string parentIdentifier, int index)
        {
            // Returns null when the parent is unknown.
            return _bridgeContainer.LayersBridge(bridge => bridge.FindLayer(parentIdentifier)?.ChildAt(index).Guid);
        }

        /// <summary>
        /// Returns -1 when either layer is unknown; otherwise returns whatever the parent's IndexOf
        /// gives for the child.
        /// </summary>
        public int LayerIndex(string parentIdentifier, string layerIdentifier)
        {
            return _bridgeContainer.LayersBridge(bridge =>
            {
                var parent = bridge.FindLayer(parentIdentifier);
                if (parent == null) { return -1; }
                var child = bridge.FindLayer(layerIdentifier);
                if (child == null) { return -1; }
                return parent.IndexOf(child);
            });
        }

        public LayerStatus LayerStatus(string layerIdentifier)
        {
            return _bridgeContainer.LayersBridge(
                bridge => bridge.LayerStatus(bridge.FindLayer(layerIdentifier)));
        }
        
        /// <summary>
        /// Resolves the layer to its frame and returns the Guid of that frame's raster mask;
        /// returns null when the frame or the mask is missing.
        /// </summary>
        public string MaskIdentifier(string layerIdentifier)
        {
            return _bridgeContainer.LayersBridge(bridge =>
                MotionBridge.FrameForLayer(bridge.FindLayer(layerIdentifier))?.RasterMask?.Guid);
        }

        /// <summary>
        /// Falls back to the default LayerTarget value when no frame is found.
        /// </summary>
        public LayerTarget LayerTarget(string layerIdentifier)
        {
            var frame = _bridgeContainer.LayersBridge(bridge => 
                MotionBridge.FrameForLayer(bridge.FindLayer(layerIdentifier)));
            return frame?.EditingTarget ?? default(LayerTarget);
        }

        /// <summary>
        /// Callers cannot await this async void method. On the timeline path, completionAction runs
        /// only when a non-null bitmap comes back.
        /// </summary>
        public async void Thumbnail(string layerIdentifier, Action<WriteableBitmap> completionAction,
                                           bool isOnMotionTimeline)
        {
            if (isOnMotionTimeline)
            {
                Windows.Foundation.Size thumbnailSize = AppResources.FrameThumbnailSize();
                try
                {
                    // Finds the frame's index by identifier, renders the frame at the frame
                    // thumbnail size and converts the result to a WriteableBitmap; if any step
                    // throws, the request ends without calling completionAction.
                    WriteableBitmap bitmap = (await _bridgeContainer.MotionBridge(bridge =>
                    {
                        int index = bridge.IndexForFrameIdentifier(layerIdentifier);
                        return bridge.GoToFrameForRendition(layerIdentifier, index, thumbnailSize, false);
                    })).GetWriteableBitmap();
                    if (bitmap != null) { completionAction(bitmap); }
                }
                catch
                {
                }
            }
            else
            {
                // isOnMotionTimeline is always false in this branch.
                _layersThumbnailCacheManager.FetchThumbnail(layerIdentifier, completionAction, 
                                                            isOnMotionTimeline);
            }
        }
        
        public bool CanLinkMaskWithIdentifier(string layerIdentifier)
        {
            return _bridgeContainer.LayersBridge(bridge => 
                bridge.CanLinkMaskWithLayerIdentifier(layerIdentifier));
        }
        
        /// <summary>
        /// Maps the layer's type to a badge; any type the switch does not list keeps untyped.
        /// </summary>
        public LayerBadgeType BadgeType(string layerIdentifier)
        {
            var layerType = _bridgeContainer.LayersBridge(bridge => bridge.FindLayer(layerIdentifier).Type);
            var badgeType = LayerBadgeType.untyped;

            switch (layerType)
            {
                case LayerType.group:
                    badgeType = LayerBadgeType.group;
                    break;
                case LayerType.text:
                    badgeType = LayerBadgeType.availableFontText;
                    break;
                
                case LayerType.video:
                    badgeType = LayerBadgeType.BadgeTypeVideo;
                    break;
                
                case LayerType.social:
                    badgeType = LayerBadgeType.BadgeTypeSocial;
                    break;
                
                case LayerType.layerType3D:
                    badgeType = LayerBadgeType.BadgeType3D;
                    break;
                
                case LayerType.pGraph:
                    badgeType = LayerBadgeType.BadgeTypePGraph;
                    break;
                
                // Root layers resolve to their frame and then check fonts in priority order:
                // missing fonts outrank unavailable fonts, and the motion badge appears only when
                // neither applies. For example, a frame with both missing and unavailable fonts
                // gets missingFontText.
                case LayerType.root:

                    var resolvedLayerIdentifier = MotionBridge.FrameForLayer(_bridgeContainer
                        .LayersBridge(bridge => bridge.FindLayer(layerIdentifier))).Guid;
                    if (_bridgeContainer.TextBridge(bridge => bridge.HasMissingFonts(resolvedLayerIdentifier)))
                    {
                        badgeType = LayerBadgeType.missingFontText;
                    }
                    else if (_bridgeContainer.TextBridge(bridge => bridge.HasUnavailableFonts(resolvedLayerIdentifier)))
                    {
                        badgeType = LayerBadgeType.unavailableFontText;
                    }
                    else
                    {
                        badgeType = LayerBadgeType.BadgeTypeMotion;
                    }
                    break;
            }

            return badgeType;
        }
        
        public bool IsMotionLayer(string layerIdentifier)
        {
            return _bridgeContainer.MotionBridge(bridge => bridge.IsMotionGroup(layerIdentifier));
        }
        
        /// <summary>
        /// Only the pending debounce is cancelled; later debounced calls during saving still reach
        /// UpdateContentOfPendingGuids and return at the flag check.
        /// </summary>
        private void StopPendingActions()
        {
            _stopFurtherActions = true;
            _updateGuidContentDebouncer?.Cancel();
        }
        
        private void EnableActions()
        {
            _stopFurtherActions = false;
        }

        private void UpdateContentOfPendingGuids()
        {
            // While saving, GetModifiedLayerGuidsAndClearCache is not called, so this run takes
            // nothing from the bridge.
            if (_stopFurtherActions) { return; }
            var updatedLayerGuids = _bridgeContainer.LayersBridge(bridge => 
                bridge.GetModifiedLayerGuidsAndClearCache());
            // A null result raises no event, but an empty result still raises the event with an
            // empty list.
            if (updatedLayerGuids == null) { return; }
            
            _relatedGuidsToUpdate.Clear();
            
            foreach (var layerGuid in updatedLayerGuids)
            {
                // Every reported guid is scheduled for a cache clean, duplicates included, because
                // this runs before the duplicate check.
                _layersThumbnailCacheManager.ScheduleCacheCleanForIdentifier(layerGuid);

                // A guid added earlier, either as a modified layer or as an ancestor of one, is
                // skipped together with its parent walk, because its ancestors are already in the
                // list.
                if (_relatedGuidsToUpdate.Contains(layerGuid)) { continue; }

                _relatedGuidsToUpdate.Add(layerGuid);
                
                _bridgeContainer.LayersBridge(bridge =>
                {
                    var documentRoot = bridge.DrawingRoot;
                    var parentGuid = bridge.FindLayer(layerGuid)?.ParentLayer;
                    // The walk starts at the parent and adds each ancestor once, stopping at a
                    // null parent or at the drawing root, which is not added. Example: a modified
                    // layer A inside G1 inside G2, with G2 directly under the root, gives [A, G1,
                    // G2]; a later modified B in G1 adds only B. An identifier FindLayer cannot
                    // resolve adds itself and no ancestors.
                    while (parentGuid != null && !parentGuid.Equals(documentRoot))
                    {
                        // parentGuid holds a layer object, and the list stores its Guid string.
                        var parentLayerGuid = parentGuid.Guid;
                        if (!_relatedGuidsToUpdate.Contains(parentLayerGuid))
                        {
                            _relatedGuidsToUpdate.Add(parentLayerGuid);
                        }
                        parentGuid = parentGuid.ParentLayer;
                    }
                });
            }
            
            // A single event carries all modified layers and their ancestors for this debounce
            // run.
            OnLayerContentOrMetadataChangedEvent?.Invoke(this, _relatedGuidsToUpdate);
        }

        private void OnLayerSelectionChanged(LayersBridge sender, string layerIdentifier)
        {
            OnLayerSelectionChangedEvent?.Invoke(this, layerIdentifier);
        }

        private void OnLayerInserted(LayersBridge bridge, string parentIdentifier, string layerIdentifier)
        {
            // The parent's cache clean is scheduled before subscribers hear of the insert, because
            // a child was added under that parent.
            _layersThumbnailCacheManager.ScheduleCacheCleanForIdentifier(parentIdentifier);
            OnLayerInsertedEvent?.Invoke(this, parentIdentifier, layerIdentifier);
        }

        private void OnLayerDeleted(LayersBridge bridge, string parentIdentifier, string layerIdentifier)
        {
            // The parent's cache clean is scheduled before subscribers hear of the delete, because
            // a child was removed under that parent.
            _layersThumbnailCacheManager.ScheduleCacheCleanForIdentifier(parentIdentifier);
            OnLayerDeletedEvent?.Invoke(this, parentIdentifier, layerIdentifier);
        }

        private void OnLayerContentOrMetadataChangedHandler()
        {
            // Only restarts the debounce; the changed guids are fetched from the bridge when
            // UpdateContentOfPendingGuids runs.
            _updateGuidContentDebouncer.Debounce();
        }
        
        private void OnUpdateShowMaskOverlayHandler(bool showOverlay)
        {
            UpdateShowMaskOverlayEvent?.Invoke(this, showOverlay);
        }

        private void OnGroupGotFocus(LayersBridge bridge, string groupInFocusIdentifier)
        {
            OnGroupGotFocusEvent?.Invoke(this, groupInFocusIdentifier);
        }

        private void OnLayersViewModeChangedHandler(LayersBridge bridge, LayersViewMode layersViewMode)
        {
            // Queries the bridge again for the current mode instead of forwarding the
            // layersViewMode argument.
            OnLayersViewModeChangedEvent?.Invoke(this, bridge.LayersViewMode());
        }
    }
}
