// The CreateInstance members of the projected classes' factory classes, whose bodies were not in this
// tree: each calls its factory-interface slot (from 6, in the order of the class's constructors)
// through the CsWinRT adapter (stubs/CsWinRTAdapter/AbiCall.cs) and returns the new object's pointer.
namespace gemini_uwp_bridge
{
    partial class AnalyticsDataModel
    {
        partial class ___IAnalyticsDataModelFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.AnalyticsEventType), eventType), (typeof(global::gemini_uwp_bridge.AnalyticsSubEventType), subEventType), (typeof(global::gemini_uwp_bridge.AnalyticsSubcategoryType), subCategoryType), (typeof(global::gemini_uwp_bridge.AnalyticsWorkflowType), workflowType));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class AnalyticsViewDataModel
    {
        partial class ___IAnalyticsViewDataModelFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.AnalyticsEventType), eventType), (typeof(global::gemini_uwp_bridge.AnalyticsSubcategoryType), subCategoryType), (typeof(global::gemini_uwp_bridge.AnalyticsWorkflowType), workflowType));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class AnalyticsViewDataModel
    {
        partial class ___IAnalyticsViewDataModelFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.AnalyticsEventType eventType, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsWorkflowType workflowType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType) => (nint)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(nint), (typeof(global::gemini_uwp_bridge.AnalyticsEventType), eventType), (typeof(global::gemini_uwp_bridge.AnalyticsSubcategoryType), subCategoryType), (typeof(global::gemini_uwp_bridge.AnalyticsWorkflowType), workflowType), (typeof(global::gemini_uwp_bridge.AnalyticsSubEventType), subEventType));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class AnnotationPin
    {
        partial class ___IAnnotationPinFactory
        {
            public nint CreateInstance(global::Windows.Foundation.Point coordinates, string commentId, global::Windows.UI.Color colorCode) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::Windows.Foundation.Point), coordinates), (typeof(string), commentId), (typeof(global::Windows.UI.Color), colorCode));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class AnnotationViewContainerBridge
    {
        partial class ___IAnnotationViewContainerBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class AssetsBridge
    {
        partial class ___IAssetsBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class AsyncProgressBridge
    {
        partial class ___IAsyncProgressBridgeFactory
        {
            public nint CreateInstance(bool isCancellable) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(bool), isCancellable));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class BatchDocumentCommandProgressBridge
    {
        partial class ___IBatchDocumentCommandProgressBridgeFactory
        {
            public nint CreateInstance(global::System.Collections.Generic.IList<int> assetIndices) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::System.Collections.Generic.IList<int>), assetIndices));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class BeginCollectionImportArgs
    {
        partial class ___IBeginCollectionImportArgsFactory
        {
            public nint CreateInstance(string collectionGuid) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), collectionGuid));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class BrushChangedArgs
    {
        partial class ___IBrushChangedArgsFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.BrushPosition brushPosition, string brushGuid, string collectionGuid) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.BrushPosition), brushPosition), (typeof(string), brushGuid), (typeof(string), collectionGuid));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class BrushCollectionPosition
    {
        partial class ___IBrushCollectionPositionFactory
        {
            public nint CreateInstance(int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), collectionIndex), (typeof(int), sectionIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class BrushControlPreviewBridge
    {
        partial class ___IBrushControlPreviewBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class BrushPosition
    {
        partial class ___IBrushPositionFactory
        {
            public nint CreateInstance(int brushIndex, int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), brushIndex), (typeof(int), collectionIndex), (typeof(int), sectionIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class CollectionChangedArgs
    {
        partial class ___ICollectionChangedArgsFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.BrushCollectionPosition collectionPosition, string collectionGuid) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.BrushCollectionPosition), collectionPosition), (typeof(string), collectionGuid));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ColorCollectionPosition
    {
        partial class ___IColorCollectionPositionFactory
        {
            public nint CreateInstance(int collectionIndex) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), collectionIndex));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ColorCoords
    {
        partial class ___IColorCoordsFactory
        {
            public nint CreateInstance(double[] colorComponents, double alpha, global::gemini_uwp_bridge.ColorSpaceType colorSpace) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(double[]), colorComponents), (typeof(double), alpha), (typeof(global::gemini_uwp_bridge.ColorSpaceType), colorSpace));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ColorSwatchPosition
    {
        partial class ___IColorSwatchPositionFactory
        {
            public nint CreateInstance(int swatchIndex, int collectionIndex) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), swatchIndex), (typeof(int), collectionIndex));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ColorThemePosition
    {
        partial class ___IColorThemePositionFactory
        {
            public nint CreateInstance(int themeIndex, int collectionIndex) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), themeIndex), (typeof(int), collectionIndex));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class DebounceBlockBridge
    {
        partial class ___IDebounceBlockBridgeFactory
        {
            public nint CreateInstance(double interval) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(double), interval));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class DocumentFormat
    {
        partial class ___IDocumentFormatFactory
        {
            public nint CreateInstance(string name, string nameLocalizationKey, global::Windows.Foundation.Size size, double pixelsPerInch, double pixelsPerUnit, global::gemini_uwp_bridge.FormatUnit unit, global::gemini_uwp_bridge.FormatResolutionUnit resolutionUnit, global::gemini_uwp_bridge.FormatGraphicType graphicType, global::gemini_uwp_bridge.FormatOrientation orientation, global::Windows.UI.Color backgroundColor, bool isCustomSize) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), name), (typeof(string), nameLocalizationKey), (typeof(global::Windows.Foundation.Size), size), (typeof(double), pixelsPerInch), (typeof(double), pixelsPerUnit), (typeof(global::gemini_uwp_bridge.FormatUnit), unit), (typeof(global::gemini_uwp_bridge.FormatResolutionUnit), resolutionUnit), (typeof(global::gemini_uwp_bridge.FormatGraphicType), graphicType), (typeof(global::gemini_uwp_bridge.FormatOrientation), orientation), (typeof(global::Windows.UI.Color), backgroundColor), (typeof(bool), isCustomSize));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class FeatureConfig
    {
        partial class ___IFeatureConfigFactory
        {
            public nint CreateInstance(global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel> FeatureLevels, string Name, string Description, global::gemini_uwp_bridge.FeatureLevel ShowInExperimentalLevel, bool isFeatureAvailable) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel>), FeatureLevels), (typeof(string), Name), (typeof(string), Description), (typeof(global::gemini_uwp_bridge.FeatureLevel), ShowInExperimentalLevel), (typeof(bool), isFeatureAvailable));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class FontBrowserBridge
    {
        partial class ___IFontBrowserBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class FontFamilyNameItem
    {
        partial class ___IFontFamilyNameItemFactory
        {
            public nint CreateInstance(string asciiName, string nonAsciiName) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), asciiName), (typeof(string), nonAsciiName));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class EyedropperMediatorBridge
    {
        partial class ___IEyedropperMediatorBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class StencilViewContainerBridge
    {
        partial class ___IStencilViewContainerBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ImageCollectionItemData
    {
        partial class ___IImageCollectionItemDataFactory
        {
            public nint CreateInstance(int numberOfImages, string guid, string name, bool isShared) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), numberOfImages), (typeof(string), guid), (typeof(string), name), (typeof(bool), isShared));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class DocumentViewStateBridge
    {
        partial class ___IDocumentViewStateBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ProjectiveTransform
    {
        partial class ___IProjectiveTransformFactory
        {
            public nint CreateInstance(double m11, double m12, double m21, double m22, double m31, double m32) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(double), m11), (typeof(double), m12), (typeof(double), m21), (typeof(double), m22), (typeof(double), m31), (typeof(double), m32));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ProjectiveTransform
    {
        partial class ___IProjectiveTransformFactory
        {
            public nint CreateInstance(global::System.Numerics.Matrix3x2 m) => (nint)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(nint), (typeof(global::System.Numerics.Matrix3x2), m));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ProjectiveTransform
    {
        partial class ___IProjectiveTransformFactory
        {
            public nint CreateInstance(double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33) => (nint)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(nint), (typeof(double), m11), (typeof(double), m12), (typeof(double), m13), (typeof(double), m21), (typeof(double), m22), (typeof(double), m23), (typeof(double), m31), (typeof(double), m32), (typeof(double), m33));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class RecentBrushSizeChangedArgs
    {
        partial class ___IRecentBrushSizeChangedArgsFactory
        {
            public nint CreateInstance(int index, double newSize) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), index), (typeof(double), newSize));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ShapeCollectionItemData
    {
        partial class ___IShapeCollectionItemDataFactory
        {
            public nint CreateInstance(int numberOfShapes, string guid, string name, bool isShared) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), numberOfShapes), (typeof(string), guid), (typeof(string), name), (typeof(bool), isShared));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class TextKeyboardInputBridge
    {
        partial class ___ITextKeyboardInputBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class TextToolGestureManager
    {
        partial class ___ITextToolGestureManagerFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ColorStateBridge
    {
        partial class ___IColorStateBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class AdobeAsset
    {
        partial class ___IAdobeAssetFactory
        {
            public nint CreateInstance(string assetlocalId, string assetcloudId, string assetName, string assetPath, string repositoryId, long creationDate, long modificationDate, long sharedDate, ulong assetSize, bool isFolder, bool isPinned, bool isSharedWithYou, bool isEnabled, global::gemini_uwp_bridge.DocumentSyncStatus syncStatus) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), assetlocalId), (typeof(string), assetcloudId), (typeof(string), assetName), (typeof(string), assetPath), (typeof(string), repositoryId), (typeof(long), creationDate), (typeof(long), modificationDate), (typeof(long), sharedDate), (typeof(ulong), assetSize), (typeof(bool), isFolder), (typeof(bool), isPinned), (typeof(bool), isSharedWithYou), (typeof(bool), isEnabled), (typeof(global::gemini_uwp_bridge.DocumentSyncStatus), syncStatus));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class EditStateBridge
    {
        partial class ___IEditStateBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class DiscoverViewBridge
    {
        partial class ___IDiscoverViewBridgeFactory
        {
            public nint CreateInstance(uint gallaryProjectCollectionId) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(uint), gallaryProjectCollectionId));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class GridViewBridge
    {
        partial class ___IGridViewBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ImageCollectionPosition
    {
        partial class ___IImageCollectionPositionFactory
        {
            public nint CreateInstance(int collectionIndex) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), collectionIndex));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ImageItemData
    {
        partial class ___IImageItemDataFactory
        {
            public nint CreateInstance(string guid, string name, string path, string thumbnailPath, long lastModified, long width, long height) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), guid), (typeof(string), name), (typeof(string), path), (typeof(string), thumbnailPath), (typeof(long), lastModified), (typeof(long), width), (typeof(long), height));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ImagePosition
    {
        partial class ___IImagePositionFactory
        {
            public nint CreateInstance(int imageIndex, int collectionIndex) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), imageIndex), (typeof(int), collectionIndex));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ReportAbuseSourceData
    {
        partial class ___IReportAbuseSourceDataFactory
        {
            public nint CreateInstance(string Email, string Name, global::gemini_uwp_bridge.AdobeAssetWrapper Asset, global::gemini_uwp_bridge.ReportAbuseChoiceOptionType OptionType, string Reason) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), Email), (typeof(string), Name), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), Asset), (typeof(global::gemini_uwp_bridge.ReportAbuseChoiceOptionType), OptionType), (typeof(string), Reason));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class KeyboardShortcutBridge
    {
        partial class ___IKeyboardShortcutBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class LayersBridge
    {
        partial class ___ILayersBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class LayerSelection
    {
        partial class ___ILayerSelectionFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.LayerBridge layer) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class LibraryDiscoveryBridge
    {
        partial class ___ILibraryDiscoveryBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DiscoverMode st) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DiscoverMode), st));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class LibraryDiscoveryItem
    {
        partial class ___ILibraryDiscoveryItemFactory
        {
            public nint CreateInstance(string imageName, string name, string description, string guid, string url, bool isNew) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), imageName), (typeof(string), name), (typeof(string), description), (typeof(string), guid), (typeof(string), url), (typeof(bool), isNew));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class LiquifyCommandsBridge
    {
        partial class ___ILiquifyCommandsBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class LiquifyPreviewBridge
    {
        partial class ___ILiquifyPreviewBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class MotionBridge
    {
        partial class ___IMotionBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class PathPointsArrayBridge
    {
        partial class ___IPathPointsArrayBridgeFactory
        {
            public nint CreateInstance(global::System.Numerics.Vector2[] pathArray) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::System.Numerics.Vector2[]), pathArray));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class SelectedBrushChangedArgs
    {
        partial class ___ISelectedBrushChangedArgsFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.BrushChangedArgs previousSelectedBrush, global::gemini_uwp_bridge.BrushChangedArgs newSelectedBrush) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.BrushChangedArgs), previousSelectedBrush), (typeof(global::gemini_uwp_bridge.BrushChangedArgs), newSelectedBrush));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ShapeCollectionPosition
    {
        partial class ___IShapeCollectionPositionFactory
        {
            public nint CreateInstance(int collectionIndex, int sectionIndex) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), collectionIndex), (typeof(int), sectionIndex));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ShapeItemData
    {
        partial class ___IShapeItemDataFactory
        {
            public nint CreateInstance(string guid, string name, string path, string thumbnailPath, long lastModified, long width, long height) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), guid), (typeof(string), name), (typeof(string), path), (typeof(string), thumbnailPath), (typeof(long), lastModified), (typeof(long), width), (typeof(long), height));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ShapeItemSourceData
    {
        partial class ___IShapeItemSourceDataFactory
        {
            public nint CreateInstance(string guid, string name, string parentGuid) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(string), guid), (typeof(string), name), (typeof(string), parentGuid));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ShapePosition
    {
        partial class ___IShapePositionFactory
        {
            public nint CreateInstance(int shapeIndex, int collectionIndex, int sectionIndex) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), shapeIndex), (typeof(int), collectionIndex), (typeof(int), sectionIndex));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ShapesBridge
    {
        partial class ___IShapesBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class StrokeSampleBridge
    {
        partial class ___IStrokeSampleBridgeFactory
        {
            public nint CreateInstance(double t, float xPos, float yPos, float v, float rV) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(double), t), (typeof(float), xPos), (typeof(float), yPos), (typeof(float), v), (typeof(float), rV));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class StrokeSampleBridge
    {
        partial class ___IStrokeSampleBridgeFactory
        {
            public nint CreateInstance(double t, float xPos, float yPos, float v, float rV, float p, float alt, float azi) => (nint)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(nint), (typeof(double), t), (typeof(float), xPos), (typeof(float), yPos), (typeof(float), v), (typeof(float), rV), (typeof(float), p), (typeof(float), alt), (typeof(float), azi));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class TextBridge
    {
        partial class ___ITextBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ToolsBridge
    {
        partial class ___IToolsBridgeFactory
        {
            public nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        }
    }
}
namespace gemini_uwp_bridge
{
    partial class ToolArgs
    {
        partial class ___IToolArgsFactory
        {
            public nint CreateInstance(int g, int t, global::gemini_uwp_bridge.ToolType type) => (nint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(nint), (typeof(int), g), (typeof(int), t), (typeof(global::gemini_uwp_bridge.ToolType), type));
        }
    }
}
