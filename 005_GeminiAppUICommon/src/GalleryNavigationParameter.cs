using System.Text.Json;

namespace GeminiAppUICommon
{
    /// <summary>
    /// What a navigation hands on about the document it comes from: where the asset is stored and
    /// how it was opened. It travels serialized, as plain data.
    /// </summary>
    public class BaseParameter
    {
        public enum StorageLocation
        {
            None,
            Cloud,
            Local
        }

        public StorageLocation AssetStorageLocation { get; set; }
        public bool AssetOpenedExternally { get; set; }
        public bool AssetOpenedUsingProtocol { get; set; }
        public bool AssetOpenedUsingJoinFlow { get; set; }
        public bool AssetOpenedUsingCanvasLinkProtocol { get; set; }
        public bool CanCreateAIDoc { get; set; }

        public static string CreateSerializedParameter(BaseParameter parameter)
        {
            return JsonSerializer.Serialize(parameter, parameter.GetType());
        }
    }

    /// <summary>
    /// The gallery's navigation parameter: the opened asset's ids and name, or, on the way back
    /// home, that the open failed.
    /// </summary>
    public class GalleryNavigationParameter : BaseParameter
    {
        public string AssetLocalId { get; set; }
        public string AssetCloudId { get; set; }
        public string AssetName { get; set; }
        public string AssetTemplateId { get; set; }
        public bool FirstGalleryNavigationAfterOpenFail { get; set; }
    }
}
