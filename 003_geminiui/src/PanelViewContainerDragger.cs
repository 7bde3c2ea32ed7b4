/*
 * Declares a callback to dock or undock a panel container at its last point in window coordinates,
 * and one to bring an element to the front.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;

namespace gemini_ui
{
    public delegate void DockOrUndockPanelContainerHandler(PanelViewContainer panelContainer, bool shouldDock,
                                                           Windows.Foundation.Point lastPositionInWindowCoordinates);

    public delegate void BringPanelContanerToFrontHandler(FrameworkElement element);

}
