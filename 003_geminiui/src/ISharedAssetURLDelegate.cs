/*
 * Receives share-link actions: toggling permissions, sharing, copying or removing the link.
 */
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    public interface ISharedAssetURLDelegate
    {
        void ToggleAllowComment();
        void ToggleAllowCopy();
        void PresentShareDialog();
        void CopyURL();
        void RemoveSharedAssetURL();
    }
}
