/*
 * Defines the contract for brush property widgets, the slider callbacks that carry float values
 * (capture loss also passes the slider type), and the widget kinds.
 */
using gemini_uwp_bridge;

namespace gemini_ui
{
    public interface IBrushPropertyWidget
    {
        void UpdateWidgetValueOffset(double offset);

        void StartAnimation();
        void StopAnimation();
    }

    public delegate void BrushControlSliderValueChangedHandler(object sender, float value);

    public delegate void BrushControlSliderCaptureLostHandler(object sender, float value,
                                                              BrushControlSliderType sliderType);

    public enum BrushPropertyWidgetType
    {
        BrushPropertySliderWidget, 
        BrushStampPreviewWidget
    }
}
