/*
 * Shows a star toggle whose state lives in IsFavorite, which raises PropertyChanged on each set.
 * The converter methods turn that flag into the star image, its colour and an accessibility label.
 * A click does not change the state itself. It raises IsFavoriteChanged with the opposite value,
 * so the star only changes if the owner sets IsFavorite in response.
 */
#nullable enable

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    public sealed partial class FavoriteStar : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// The bool passed to handlers is the requested new state, not the current one.
        /// </summary>
        public delegate void IsFavoriteChangedEventHandler(FavoriteStar sender, bool isFavorite);

        #region Private Fields

        private bool _isFavorite;

        #endregion // Private Fields

        #region Public Events

        public event PropertyChangedEventHandler? PropertyChanged;
        public event IsFavoriteChangedEventHandler? IsFavoriteChanged;

        #endregion // Public Events

        #region Public Properties

        public bool IsFavorite
        {
            get => _isFavorite;
            set
            {
                // There is no equality check, so assigning the same value still notifies
                // listeners.
                _isFavorite = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsFavorite)));
            }
        }

        #endregion // Public Properties

        #region Constructor

        public FavoriteStar()
        {
            this.InitializeComponent();
        }

        #endregion // Constructor

        #region Converters

        /// <summary>
        /// A favorite gets the filled star; otherwise the outline star is used.
        /// </summary>
        public Uri FavoriteToImageSourceUri(bool isFavorite)
        {
            if (isFavorite)
            {
                return new Uri("ms-appx:///gemini_ui/Assets/brushesView/S_Star_22_N.png");
            }
            else
            {
                return new Uri("ms-appx:///gemini_ui/Assets/brushesView/S_StarOutline_22_N.png");
            }
        }

        /// <summary>
        /// The brush is read from the application's ThemeManager resource on each call rather than
        /// cached.
        /// </summary>
        public Brush FavoriteToStarColorBrush(bool isFavorite)
        {
            if (isFavorite)
            {
                // Favorite status brush is enabled
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumBlue500Brush;
            }
            else
            {
                // Favorite status brush is disabled
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
            }
        }

        /// <summary>
        /// The label names the action a click performs: a favorite is offered "unmark", a
        /// non-favorite "mark".
        /// </summary>
        public string FavoriteButtonAutomationName(bool isFavorite)
        {
            if (isFavorite)
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_UNMARK_FAVOURITE_AUTOMATION_LABEL");
            }
            else
            {
                return LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_MARK_FAVOURITE_AUTOMATION_LABEL");
            }
        }

        #endregion // Converters

        #region Event Handlers

        private void ButtonClicked(object sender, RoutedEventArgs e)
        {
            // For example, when _isFavorite is false, handlers receive true while IsFavorite stays
            // false until a handler assigns it.
            IsFavoriteChanged?.Invoke(this, !_isFavorite);
        }

        #endregion // Event Handlers
    }
}
