/*
 * Lets a formats container report format taps and handle view changes.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    internal interface IFormatsContainer
    {
        event DocumentFormatTappedHandler DocumentFormatTappedEvent;
        void HandleViewChanging();
    }
}
