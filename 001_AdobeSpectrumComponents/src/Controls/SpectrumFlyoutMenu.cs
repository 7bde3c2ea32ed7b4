using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Utils.Enums;


namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Represents a type for menu-based option pickers that appear in a popup and present UI elements for smaller, curated sets of choices.
    /// </summary>
    public sealed class SpectrumFlyoutMenu : MenuFlyout
    {
        /// <summary>
        /// One presenter instance is created per menu and handed back every time the framework asks
        /// for a presenter.
        /// </summary>
        private SpectrumFlyoutMenuPresenter flyoutPresenter = new SpectrumFlyoutMenuPresenter();
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumFlyoutMenu"/> class.
        /// </summary>
        public SpectrumFlyoutMenu()
        {            
        }
        #endregion
        
        #region Overridden members
        /// <summary>
        /// Returns the styled presenter so that the menu picks up its template.
        /// </summary>
        protected override Control CreatePresenter()
        {
            return flyoutPresenter;
        }
        #endregion
    }
}
