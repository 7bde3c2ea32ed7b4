using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml;
using Microsoft.UI.Input;
using Windows.Foundation;
using Windows.UI.Input;
using Microsoft.UI.Composition;


using Windows.UI.ViewManagement;

using System.Linq.Expressions;
using Microsoft.UI;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// SpectrumColorAreaThumb provides a visual indicator for color selection with keyboard focus support.
    /// </summary>
    public sealed class SpectrumColorAreaThumb : Control
    {
        private bool isKeyboardFocused = false;

        /// <summary>
        /// Gets or sets a value indicating whether keyboard focus is active.
        /// </summary>
        public bool IsKeyboardFocused
        {
            get => isKeyboardFocused;
            set
            {
                // The visual state is switched only on a real change, so setting the same value
                // repeats no transition.
                if (isKeyboardFocused != value)
                {
                    isKeyboardFocused = value;
                    UpdateState();
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumColorAreaThumb">SpectrumColorAreaThumb</see> class.
        /// </summary>
        public SpectrumColorAreaThumb()
        {
            this.DefaultStyleKey = typeof(SpectrumColorAreaThumb);
            this.IsEnabledChanged += OnIsEnabledChanged;
        }

        /// <summary>
        /// Called when the control receives focus.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
			base.OnGotFocus(e);

            // Only keyboard focus shows the focus visual; pointer or programmatic focus leaves it
            // off.
            if (FocusState == FocusState.Keyboard)
            {
                IsKeyboardFocused = true;
            }
        }

        /// <summary>
        /// Called when the control loses focus.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
			// The flag is cleared before the base call, and only when the focus state is no longer
			// Keyboard.
			if (FocusState != FocusState.Keyboard)
			{
				IsKeyboardFocused = false;
			}
			base.OnLostFocus(e);
        }

        private void OnIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!IsEnabled)
            {
                // Disabled and Normal states are chosen from IsEnabled alone, independent of
                // keyboard focus.
                VisualStateManager.GoToState(this, "Disabled", false);
            }
            else
            {
                VisualStateManager.GoToState(this, "Normal", false);
            }
        }

        /// <summary>
        /// Called whenever the control's template is applied.
        /// </summary>
		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// The state is applied once the template exists, because a value set earlier had no
			// template states to move to.
			VisualStateManager.GoToState(this, IsEnabled ? "Normal" : "Disabled", false);
			UpdateState();
		}

        /// <summary>
        /// The focus states are set without transitions, so the change shows immediately.
        /// </summary>
        private void UpdateState()
        {
            if (IsKeyboardFocused)
            {
                VisualStateManager.GoToState(this, "KeyboardFocused", false);
            }
            else
            {
                VisualStateManager.GoToState(this, "NotKeyboardFocused", false);
            }
        }
    }
}
