/*
 * Works out where an options popup opens next to a toolbar button: a horizontal offset, popup and
 * panel alignments, and an animation direction. When options are docked and animation is
 * requested, the offset comes from the button's page position and the toolbar width, with the side
 * set by which side the toolbar is on. Otherwise the offset is 0, there is no animation, and the
 * side is chosen by which half of the page holds the button's center.
 */
using System;
using System.Numerics;
using Microsoft.UI.Xaml;
using gemini_ui;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    public sealed class ToolsOptionPopupConfiguration
    {
        const double kTransientOffset = 4.0;
        static double _toolbarWidth = 0;

        public static (double, PopupHorizontalAlignment /*for popup*/, PanelHorizontalAlignment /*for panel*/, PopupAnimation /*for animation*/) 
                           SetPopupConfiguration(FrameworkElement sender, bool shouldAnimate = true)
        {
            ResourceDictionary p_local_resources = new ResourceDictionary();
            var dictionaryUri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            Microsoft.UI.Xaml.Application.LoadComponent(p_local_resources, dictionaryUri);
            // The width is read again from the resource file on every call and kept in a static
            // shared by all callers.
            _toolbarWidth = (double)p_local_resources["ToolBarWidth"];

            double horizontaloffset;
            PopupHorizontalAlignment popupAlignment;
            PanelHorizontalAlignment panelAlignment;
            PopupAnimation popupAnimation;

            Point point = XamlUtils.GetCoordinatesWRTPage(sender, new Point());
           
            if(OptionViewFactory.IsOptionDocked && shouldAnimate == true)
            {
                if(OptionViewFactory.IsLeftToolbar())
                {
                    // Example: width 300, X 40 and ActualWidth 48 give 300 - 88 + 1 = 213, or 217
                    // in full screen.
                    horizontaloffset = _toolbarWidth - (point.X +sender.ActualWidth) + 1;
                    panelAlignment = PanelHorizontalAlignment.Right;
                    popupAlignment = PopupHorizontalAlignment.Right;
                    popupAnimation = PopupAnimation.RightToLeft;
                    horizontaloffset += OptionViewFactory.InFullScreenMode ? kTransientOffset : 0;
                }
                else
                {
                    // Example: PageWidth 1200, width 300 and X 1100 give -201, or -204 in full
                    // screen.
                    horizontaloffset = XamlUtils.PageWidth - _toolbarWidth - point.X - 1;
                    panelAlignment = PanelHorizontalAlignment.Left;
                    popupAlignment = PopupHorizontalAlignment.Left;
                    popupAnimation = PopupAnimation.LeftToRight;
                    horizontaloffset += OptionViewFactory.InFullScreenMode ? -3 : 0;
                }
            }
            else
            {
                // Example: X 100, ActualWidth 40 and PageWidth 1000 give a center of 120, which is
                // below 500, so Right.
                if (point.X + sender.ActualWidth / 2 < XamlUtils.PageWidth / 2)
                {
                    panelAlignment = PanelHorizontalAlignment.Right;
                    popupAlignment = PopupHorizontalAlignment.Right;
                }
                else
                {
                    panelAlignment = PanelHorizontalAlignment.Left;
                    popupAlignment = PopupHorizontalAlignment.Left;
                }
                horizontaloffset = 0;
                popupAnimation = PopupAnimation.NoAnimation;
            }
            return (horizontaloffset, popupAlignment, panelAlignment, popupAnimation);
        }
    }
}
