/*
 * Supplies a shared asset's name and URL, plus the comment and copy permissions with their titles.
 */
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    public interface ISharedAssetURLDataSource
    {
        string GetAssetName();
        string GetAssetURL();
        bool GetAllowComment();
        string GetAllowCommentTitle();
        bool GetAllowCopy();
        string GetAllowCopyTitle();
    }
}
