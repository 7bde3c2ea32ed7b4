/*
 * Records an AthenaPopup together with the FrameworkElement it is placed against and a
 * GeminiPopupType, all fixed at construction because the setters are private.
 */
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    // Class to hold information about a popup
    public class GeminiPopup
    {
        public AthenaPopup Popup { get; private set; }
        public FrameworkElement PlacementTarget { get; private set; }
        public GeminiPopupType PopupType { get; private set; }
        public GeminiPopup(AthenaPopup athenaPopup, FrameworkElement placementTarget, GeminiPopupType type = GeminiPopupType.None)
        {
            Popup = athenaPopup;
            PlacementTarget = placementTarget;
            PopupType = type;
        }
    }

    /// <summary>
    /// Sealed variant that also stores a PanelType as its primary popup type, while the popup,
    /// target and type still pass through the base constructor.
    /// </summary>
    public sealed class SecondaryGeminiPopup : GeminiPopup
    {
        public PanelType PrimaryPopupType { get; private set; }
        public SecondaryGeminiPopup(AthenaPopup athenaPopup, FrameworkElement placementTarget, PanelType primaryPopupType, GeminiPopupType type = GeminiPopupType.None) :
            base(athenaPopup, placementTarget, type)
        {
            PrimaryPopupType = primaryPopupType;
        }
    }
}
