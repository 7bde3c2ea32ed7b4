/*
 * Shows a SpectrumSlider's "CustomFocused" visual state instead of the requested one while it
 * holds keyboard focus. Any other control, or a slider without keyboard focus, gets the requested
 * state unchanged.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Globalization.DateTimeFormatting;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.ViewManagement;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed class SpectrumSliderCustomVSManager : VisualStateManager
    {
        protected override bool GoToStateCore(
            Control control,
            FrameworkElement templateRoot,
            string stateName,
            VisualStateGroup group,
            VisualState state,
            bool useTransitions)
        {
            // Keep the "CustomFocused" state while the SpectrumSlider has keyboard focus
            if (control is SpectrumSlider slider 
                && slider.IsKeyboardFocused 
                && (stateName == "PointerOver" || stateName == "Normal" || slider.IsPointerOver))
            {
                // Only the state name is swapped, and the group and state are forwarded as
                // received. The redirect applies when the request is Normal or PointerOver, or for
                // any state while the pointer is over the slider.
                return base.GoToStateCore(control, templateRoot, "CustomFocused", group, state, useTransitions);
            }
            else
            {
                return base.GoToStateCore(control, templateRoot, stateName, group, state, useTransitions);
            }
        }
    }
}
