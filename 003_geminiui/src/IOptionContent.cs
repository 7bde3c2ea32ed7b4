/*
 * Lets an option hand a host view the element it displays.
 */
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    public interface IOptionContent
    {
        FrameworkElement GetViewContent();
    }
}
