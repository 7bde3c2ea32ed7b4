using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Provides a state handler for switching the states for the <see cref="SpectrumDropdown"/>
    /// from custom state to open state.
    /// </summary>
    public sealed class SpectrumDropdownCustomVSManager : VisualStateManager
    {
        #region Overridden members

        /// <summary>
        /// While the drop-down is open, every state request in the group that holds "Active" is
        /// redirected to it, so hover changes cannot replace the open look. The cast throws if this
        /// manager is attached to a control other than SpectrumDropdown.
        /// </summary>
        protected override bool GoToStateCore(Control control, FrameworkElement templateRoot, string stateName, VisualStateGroup
            group, VisualState state, bool useTransitions)
        {
            if ((control as SpectrumDropdown).IsDropDownOpen && group != null)
            {
                foreach (VisualState activeState in group.States)
                {
                    if (activeState.Name == "Active")
                    {
                        return base.GoToStateCore(control, templateRoot, "Active", group, activeState, useTransitions);
                    }
                }
            }

            return base.GoToStateCore(control, templateRoot, stateName, group, state, useTransitions);
        }
        #endregion

    }
}
