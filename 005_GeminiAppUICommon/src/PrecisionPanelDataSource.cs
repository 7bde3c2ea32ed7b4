/*
 * Supplies the precision panel with its settings through IPrecisionPanelDataSource. Rotation
 * snapping and alignment guides are read from app-wide AppSettingsBridge statics. Every grid value
 * is read by passing a selector lambda to the grid view bridge held in the container given at
 * construction.
 */
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    class PrecisionPanelDataSource : IPrecisionPanelDataSource
    {
        /// <summary>
        /// Container given at construction. It is used only to reach the grid view bridge.
        /// </summary>
        private BridgeContainer _bridgeContainer;

        public PrecisionPanelDataSource(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
        }

        public int GetRotationSnappingAngle()
        {
            // Comes from app-wide settings, not the grid, so it does not depend on the container.
            return AppSettingsBridge.GetRotationSnappingAngle();
        }

        public bool GetRotationSnappingEnabled()
        {
            return AppSettingsBridge.GetRotationSnappingEnabled();
        }

        public GridType GetGridType()
        {
            // The lambda picks one value from the grid view bridge. The other grid getters follow
            // the same pattern.
            return _bridgeContainer.GridViewBridge(bridge => bridge.GetGridType());
        }

        public double GetGridSpacing()
        {
            return _bridgeContainer.GridViewBridge(bridge => bridge.GetGridSpacing());
        }

        public double GetGridOpacity()
        {
            return _bridgeContainer.GridViewBridge(bridge => bridge.GetGridOpacity());
        }

        public bool GetGridEnable()
        {
            return _bridgeContainer.GridViewBridge(bridge => bridge.IsGridEnabled());
        }

        public GridVanishingPointOption GetGridVanishingPointOption()
        {
            return _bridgeContainer.GridViewBridge(bridge => bridge.GetGridVanishingPointOption());
        }

        public bool GetSnapToLines()
        {
            return _bridgeContainer.GridViewBridge(bridge => bridge.IsSnapToLines());
        }

        public bool GetAlignmentGuidesEnabled()
        {
            return AppSettingsBridge.GetAlignmentGuidesEnabled();
        }

        public int GetMinSpacing()
        {
            return _bridgeContainer.GridViewBridge(bridge => bridge.GetMinSpacing());
        }

        public int GetMaxSpacing()
        {
            return _bridgeContainer.GridViewBridge(bridge => bridge.GetMaxSpacing());
        }

        public IColorData[] GetGridVanishingPointColors()
        {
            return _bridgeContainer.GridViewBridge(bridge => bridge.GridVanishingPointColors());
        }
    }
}
