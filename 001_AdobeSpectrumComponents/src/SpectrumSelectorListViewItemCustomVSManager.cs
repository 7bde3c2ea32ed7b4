/*
 * Rewrites visual state requests for a disabled SpectrumSelectorListViewItem so that they always
 * target "Disabled", and passes requests for other controls or enabled items through unchanged.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace 
Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Custom VisualStateManager to handle disabled state changes
    /// </summary>
    public sealed class SpectrumSelectorListViewItemCustomVSManager : VisualStateManager
    {
        protected override bool GoToStateCore(Control control, FrameworkElement templateRoot, string stateName, VisualStateGroup group, VisualState state, bool useTransitions)
        {
            if (control is SpectrumSelectorListViewItem spectrumSelectorListViewItem && !spectrumSelectorListViewItem.IsEnabled)
            {
                // Only the name is swapped, so a request for "Selected" becomes "Disabled", while
                // the group and state objects from that request are passed on as received.
                return base.GoToStateCore(control, templateRoot, "Disabled", group, state, useTransitions);
            }
            else
            {
                return base.GoToStateCore(control, templateRoot, stateName, group, state, useTransitions);
            }
        }
    }
}
