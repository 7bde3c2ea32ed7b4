using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// The custom visual state manager for visual state transitions for SpectrumComboBox.
    /// </summary>
    public sealed class SpectrumComboBoxCustomVSManager : VisualStateManager
    {
        /// <inheritdoc/>
        protected override bool GoToStateCore(Control? control, FrameworkElement? templateRoot, string stateName, VisualStateGroup? group, VisualState? state, bool useTransitions)
        {
            // Assumes the control is always a SpectrumComboBox. Any other control type throws
            // here.
            if ((control as SpectrumComboBox)!.IsKeyBoardFocussed && group != null)
            {
                // While keyboard focus is held, every requested state in the group that holds
                // Focused is replaced by Focused, so pointer states cannot override it.
                foreach (VisualState focusedState in group.States)
                {
                    if (focusedState.Name == "Focused")
                    {
                        return base.GoToStateCore(control, templateRoot, "Focused", group, focusedState, useTransitions);
                    }
                }
            }

            return base.GoToStateCore(control, templateRoot, stateName, group, state, useTransitions);
        }
    }
}
