using System.Threading.Tasks;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Sorts out a failed open or export whose error says the document's local composite (DCX)
    /// files are damaged: the document domain's corruption code. The repair itself (save a copy
    /// and restore) is the engine's, offered by the page's corruption dialog.
    /// </summary>
    internal static class DCXFileCorruptionHandler
    {
        /// <summary>
        /// The local copy of an asset is kept and dropped by the engine, which releases it with the
        /// failed open's document session; the app holds no cache of its own per asset, so there
        /// is nothing left to delete here.
        /// </summary>
        public static Task deleteLocalCacheForAssetOnError(ErrorBridge error)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// True when the error is the corruption error, so that the caller offers the repair; with
        /// logCorruption the damaged asset is also named in the log.
        /// </summary>
        public static Task<bool> handleCorruptedDCXFromBridge(ErrorBridge error, string assetName, bool logCorruption)
        {
            bool corrupted = error != null && error.Domain == ErrorBridge.DocumentErrorDomain() && error.ErrorCode == ErrorBridge.DocumentCorruptionError();
            if (corrupted && logCorruption)
            {
                LogUtil.Debug("The local files of " + assetName + " are damaged.");
            }
            return Task.FromResult(corrupted);
        }
    }
}
