using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Provides a template for menu-based option pickers that appear in a popup and present UI elements for smaller, curated sets of choices.
    /// </summary>
    internal sealed class SpectrumFlyoutMenuPresenter : MenuFlyoutPresenter
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumFlyoutMenuPresenter"/> class.
        /// </summary>
        public SpectrumFlyoutMenuPresenter()
        {
            // Without this key the presenter would keep the stock MenuFlyoutPresenter template.
            DefaultStyleKey = typeof(SpectrumFlyoutMenuPresenter);
        }
        #endregion        
    }
}
