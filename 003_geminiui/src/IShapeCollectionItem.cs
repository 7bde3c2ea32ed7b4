/*
 * Lets a shape collection list tell title rows apart from shape items.
 */
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    public interface IShapeCollectionItem
    {
        bool IsTitleItem();
    }
}
