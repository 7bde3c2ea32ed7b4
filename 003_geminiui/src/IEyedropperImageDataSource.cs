/*
 * Declares what an eyedropper view reads from its source: a sample image and color, an update
 * request for a selected point, pause and resume calls, and two events that carry updates back.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public interface IEyedropperImageDataSource
    {
        event EyedropperViewUpdateHandler EyedropperViewUpdateEvent;
        event ColorDataUpdatedEventHandler ColorDataUpdatedEvent;
        ImageSource GetSamplebitmap();
        IColorData GetSampleColor();
        void RequestEyedropperViewUpdate(Windows.Foundation.Point selectedPosition);
        void StopEyedropperOperations();
        void ResumeOperations();
        bool IsMultiColorMode();
        void SetFingerUsage(bool val);
    }
}
