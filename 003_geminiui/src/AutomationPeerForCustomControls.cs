using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;


namespace gemini_ui
{
    /// <summary>
    /// Adds nothing to FrameworkElementAutomationPeer; it only passes the owner element to the base
    /// peer.
    /// </summary>
    public class AutomationPeerForCustomControls : FrameworkElementAutomationPeer
    {
        public AutomationPeerForCustomControls(FrameworkElement owner)
            : base(owner)
        {
        }
    }
}
