/*
 * Decides whether two Document objects describe the same asset state by comparing only their
 * created, modified and shared dates and their size.
 */
namespace gemini_ui
{
    // Class to provide document specific utils
    public static class DocumentUtil
    {
        public static bool IsEqual(Document currentAsset, Document newAsset)
        {
            // Any null argument, including both being null, counts as not equal.
            if (currentAsset == null || newAsset == null)
            {
                return false;
            }
            if (currentAsset.CreatedDate != newAsset.CreatedDate ||
                currentAsset.ModifiedDate != newAsset.ModifiedDate ||
                currentAsset.SharedDate != newAsset.SharedDate ||
                currentAsset.AssetSize != newAsset.AssetSize)
            {
                return false;
            }

            return true;
        }
    }
}
