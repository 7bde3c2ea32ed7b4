/*
 * Answers color-history questions for the color panel by passing each query through the bridge
 * container's ColorStateBridge callback. Every public method first checks that a document bridge
 * is present. If it is not, the method returns a fixed default instead of calling the bridge.
 */
using gemini_uwp_bridge;
using Windows.ApplicationModel.Contacts;

namespace gemini_ui.colorPanel
{
    public static class ColorDataSource
    {
        public static int NumberOfColors(BridgeContainer bridgeContainer)
        {
            // With no live session this reports one color, which matches the single black fallback
            // color that ColorAtIndex returns in the same state.
            if (!IsDocumentSessionAlive(bridgeContainer))
            {
                return 1;
            }
            return bridgeContainer.ColorStateBridge((bridge) =>
            {
                return bridge.GetColorHistorySize();
            });
        }

        public static IColorData ColorAtIndex(int index, BridgeContainer bridgeContainer)
        {
            if (!IsDocumentSessionAlive(bridgeContainer))
            {
                // This is the fallback entry for index lookups without a session; the index is
                // ignored here.
                return ColorValueBridge.FromRGB(0, 0, 0, 1);
            }

            return bridgeContainer.ColorStateBridge((bridge) =>
            {
                return bridge.ColorAtIndex(index);
            });
        }

        public static int ColorHistorySelectedColorIndex(BridgeContainer bridgeContainer, IColorData color)
        {
            if (!IsDocumentSessionAlive(bridgeContainer))
            {
                return 0;
            }
            return bridgeContainer.ColorStateBridge((bridge) =>
            {
                return bridge.GetSelectedHistoryIndex(color);
            });
        }

        private static bool IsDocumentSessionAlive(BridgeContainer bridgeContainer)
        {
            // A null container and a container without a document bridge both count as no session.
            return bridgeContainer != null && bridgeContainer.IsDocumentBridgePresent();
        }
    }
}
