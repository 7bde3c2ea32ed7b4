/*
 * Supplies the values a precision panel shows: the rotation snapping angle and state, grid type,
 * spacing bounds, opacity and enablement, the vanishing-point option and colors, line snapping and
 * alignment guides.
 */
using gemini_uwp_bridge;

namespace gemini_ui
{
    public interface IPrecisionPanelDataSource
    {
        int GetRotationSnappingAngle();
        bool GetRotationSnappingEnabled();
        GridType GetGridType();
        double GetGridSpacing();
        double GetGridOpacity();
        bool GetGridEnable();
        GridVanishingPointOption GetGridVanishingPointOption();
        bool GetSnapToLines();
        bool GetAlignmentGuidesEnabled();
        int GetMinSpacing();
        int GetMaxSpacing();
        IColorData[] GetGridVanishingPointColors();
    }
}
