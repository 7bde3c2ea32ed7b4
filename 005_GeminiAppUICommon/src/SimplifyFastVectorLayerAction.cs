/*
 * Defines three layer menu entries for vector layers, each offered only when
 * DevSettingsBridge.showVectorStatistics is true. Each one has a fixed English label, reuses the
 * merge-layer icon, and has a callback that makes a single call on the layers bridge. The three
 * classes share no state with one another and depend on no particular call order beyond action
 * being called to get the option.
 */
using System;
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Entry that calls SimplifyVectorLayer on the layers bridge.
    /// </summary>
    public class SimplifyVectorLayerAction : LayerAction
    {
        #region Construction and Destruction

        public SimplifyVectorLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // The gate is a developer setting; no layer or selection state is checked.
            return DevSettingsBridge.showVectorStatistics();
        }

        public override SelectListOptionAction action()
        {
            return SimplifyVectorLayer();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction SimplifyVectorLayer()
        {
            // The label is a literal string, not a localization key, so it stays the same in every
            // language.
            return new SelectListOptionAction(new SelectListOption
            {
                Label = "Simplify layer",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MERGE_LAYER),
                AutomationId = "GEMLayerMoreMenuSimplifyLayerButton"
            }, () =>
            {
                // The callback makes only this bridge call, with no dialog, toast or analytics.
                _bridgeContainer.LayersBridge(bridge =>
                {
                    bridge.SimplifyVectorLayer();
                });
            });
        }

        #endregion
    }

    /// <summary>
    /// Entry that calls RemoveRetrogradePathSegments on the layers bridge, behind the same
    /// developer setting as the other two entries.
    /// </summary>
    public class RemoveRetrogradePathSegmentsAction : LayerAction
    {
        #region Construction and Destruction

        public RemoveRetrogradePathSegmentsAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            return DevSettingsBridge.showVectorStatistics();
        }

        public override SelectListOptionAction action()
        {
            return RemoveRetrogradePathSegments();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction RemoveRetrogradePathSegments()
        {
            // Like the other two entries, this uses a literal label and the merge-layer icon.
            return new SelectListOptionAction(new SelectListOption
            {
                Label = "Remove retrograde path segments",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MERGE_LAYER),
                AutomationId = "GEMLayerMoreMenuRemoveRetrogradePathsButton"
            }, () =>
            {
                _bridgeContainer.LayersBridge(bridge =>
                {
                    bridge.RemoveRetrogradePathSegments();
                });
            });
        }

        #endregion
    }

    /// <summary>
    /// Entry that calls ConvertSelectionToVectorLayer on the layers bridge, offered under the same
    /// developer setting.
    /// </summary>
    public class ConvertSelectionToVectorLayerAction : LayerAction
    {
        #region Construction and Destruction

        public ConvertSelectionToVectorLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            return DevSettingsBridge.showVectorStatistics();
        }

        public override SelectListOptionAction action()
        {
            return ConvertSelectionToVectorLayer();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction ConvertSelectionToVectorLayer()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = "Convert selection to vector layer",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MERGE_LAYER),
                AutomationId = "GEMLayerMoreMenuConvertSelectionToVectorLayerButton"
            }, () =>
            {
                // The bridge call is the only step here; nothing checks that a selection exists
                // before calling it.
                _bridgeContainer.LayersBridge(bridge =>
                {
                    bridge.ConvertSelectionToVectorLayer();
                });
            });
        }

        #endregion
    }
}
