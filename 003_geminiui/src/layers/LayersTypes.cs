using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;

namespace gemini_ui.layers
{
    /// <summary>
    /// What a pointer on a layer list is doing, once it is known.
    /// </summary>
    public enum UserAction
    {
        Unclear,
        Drag,
        Scroll,
        Swipe,
    }

    /// <summary>
    /// The badge a layer thumbnail shows.
    /// </summary>
    public enum LayerBadgeType
    {
        vector,
        pixel,
        image,
        smartObject,
        glob,
        group,
        adjustment,
        availableFontText,
        missingFontText,
        unavailableFontText,
        untyped,
        BadgeType3D,
        BadgeTypeMotion,
        BadgeTypePGraph,
        BadgeTypeSocial,
        BadgeTypeVideo,
    }

    /// <summary>
    /// Which identifiers a stack view shows as selected.
    /// </summary>
    public interface StackViewSelection
    {
        bool Contains(string identifier);
    }

    /// <summary>
    /// The properties of one layer that the layer views read.
    /// </summary>
    public interface ILayerData
    {
        ILayerData RasterMask { get; }
        bool IsClipped { get; }
        double Opacity { get; }
        LayerType Type { get; }
        bool Visible { get; }
        MaskMode MaskMode { get; }
        bool IsMask { get; }
        bool MaskLinked { get; }
    }

    /// <summary>
    /// The layer tree as the stack views and the properties views read it.
    /// </summary>
    public interface ILayersDataSource
    {
        ILayerData DataForLayer(string layerIdentifier);
        LayerAppearance LayerAppearanceForLayerID(string layerIdentifier);
        string CurrentGroupIdentifier { get; }
        string SelectedLayerGuid { get; }
        int SelectedLayerCount { get; }
        int ChildCount(string parentIdentifier);
        string ChildIdentifier(string parentIdentifier, int index);
        int LayerIndex(string parentIdentifier, string layerIdentifier);
        LayerStatus LayerStatus(string layerIdentifier);
        string MaskIdentifier(string layerIdentifier);
        LayerTarget LayerTarget(string layerIdentifier);
        void Thumbnail(string layerIdentifier, Action<WriteableBitmap> completionAction, bool isOnMotionTimeline);
        bool CanLinkMaskWithIdentifier(string layerIdentifier);
        LayerBadgeType BadgeType(string layerIdentifier);
        bool IsMotionLayer(string layerIdentifier);
    }

    /// <summary>
    /// Drag and drop state shared by the layer lists of one panel, so an item can be dragged from
    /// one list into another.
    /// </summary>
    public interface IMultipleListDragAndDropManager
    {
        uint GetPointerIdForUserAction(UserAction action);
        void SetPointerIdForUserAction(UserAction action, uint pointerId);
        bool PointerExistsForUserAction(UserAction action);
        void RemovePointerForUserAction(UserAction action);
        DraggableListViewPointerSpecificProperties GetPointerPropertiesForPointerId(uint pointerID);
        int ActivePointersCount();
        void SetPointerPropertiesForPointerID(uint pointerId, DraggableListViewPointerSpecificProperties pointerProperties);
        bool PointerPropertiesExistsForPointerID(uint pointerId);
        void RemovePointerPropertiesForPointerID(uint pointerID);
        BlockerBadge GetBlockerBadgeImage();
        void SetBlockerBadgeImage(BlockerBadge blockerBadge);
        CountBadge GetCountBadgeImage();
        void SetCountBadgeImage(CountBadge countBadge);
        void SetDraggedItemStartingOffset(Point startOffset);
        Point GetDraggedItemStartingOffset();
        DispatcherTimer GetAutoScrollTimer();
        DispatcherTimer GetDragClickAndScrollDistinguishingTimer();
        DispatcherTimer GetLongHoverTimer();
        DispatcherTimer GetLongHoverDetectTimer();
        void SetAutoScrollTimer(DispatcherTimer timer);
        void SetDragClickAndScrollDistinguishingTimer(DispatcherTimer timer);
        void SetLongHoverTimer(DispatcherTimer timer);
        void SetLongHoverDetectTimer(DispatcherTimer timer);
        string ActiveStackViewIdentifier();
        IReadOnlyList<string> IdentifierListOfDisallowedDropGaps { get; }
        string DraggedLayerGroupIdentifier { get; }
        string DragInitiatingItemLayerIdentifier { get; }
        IReadOnlyList<string> DraggedLayerIdentifiers { get; }
        IReadOnlyList<AppPopup> DraggedItemPopups { get; set; }
    }
}
