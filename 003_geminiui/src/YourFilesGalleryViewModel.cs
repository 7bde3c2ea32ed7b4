/*
 * Defines the load states of the documents list and the empty-view display states, which add
 * NetworkOffline as a fifth case.
 */
#nullable enable
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    /// <summary>
    /// The four names here match the first four of EmptyViewDisplayState in the same order, so
    /// their numeric values line up too.
    /// </summary>
    public enum DocumentsDownloadStatus
    {
        Loading,
        ReadyNotEmpty,
        ReadyEmpty,
        ReadySubfolderEmpty,
    }

    public enum EmptyViewDisplayState
    {
        Loading,
        ReadyNotEmpty,
        ReadyEmpty,
        ReadySubfolderEmpty,
        NetworkOffline
    }
}
