/*
 * Chooses the double-wide template for the tutorial whose Identifier equals a fixed string, and
 * the regular template for every other tutorial.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    class TutorialItemDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TutorialTemplate { get; set; }
        public DataTemplate DoubleWideTutorialTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            if(item != null) {
                // Non-null items must be Tutorial instances; any other type makes this cast throw
                // InvalidCastException.
                Tutorial theItem = (Tutorial) item;
                if (theItem.Identifier == "onboarding-pre-loaded-content")
                {
                    return DoubleWideTutorialTemplate;
                }
                else
                {
                    return TutorialTemplate;
                }
            }
            // A null item gets no template.
            return null;
        }
    }
}
