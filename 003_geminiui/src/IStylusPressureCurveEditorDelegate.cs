/*
 * Receives pressure-curve editor callbacks: clearing the preview, new curve data, haptics, and a
 * slider change that returns the resulting curve points.
 */
using System.Collections.Generic;
using gemini_uwp_bridge;
using Windows.Foundation;

namespace gemini_ui
{
    public interface IStylusPressureCurveEditorDelegate
    {
        void clearTestAreaPreviewView();
        void didChangeCurveData(IList<double> curveData);
        IList<Point> didChangeSliderValue(PressureSensitivity pressureSensitivity);
        void hapticFeedback(HapticFeedback feedback, uint pointerID);
    }
}
