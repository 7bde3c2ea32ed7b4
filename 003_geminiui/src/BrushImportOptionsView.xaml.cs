/*
 * Shows two choices, importing brushes from a file or downloading more brushes, and reports which
 * one the user picks. The constructor fills in both labels and hides the premium markers for
 * entitled users. On Loaded, click, pointer and key handlers are attached, and focus goes to the
 * more-brushes button. A click raises BrushImportOptionSelectedEvent with the chosen option type.
 * A pointer press tints that button's background gray, and losing pointer capture clears the tint
 * unless that button was clicked. Up and Down move focus between option buttons.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class BrushImportOptionsView : RelativePanel, INotifyPropertyChanged
    {
        /// <summary>
        /// Set once in the constructor and read only there, to decide whether the premium markers
        /// stay visible.
        /// </summary>
        private bool _isEntitledUser = false;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Reset on every Loaded and set by the click handlers, so the capture-lost handlers can
        /// tell a completed click from an abandoned press.
        /// </summary>
        private bool IsMoreBrushesClicked;
        private bool IsImportBrushesClicked;

        /// <summary>
        /// Raised with the selected option; with no subscribers a click only updates the flag.
        /// </summary>
        public event BrushImportOptionSelectedHandler BrushImportOptionSelectedEvent;

        /// <summary>
        /// Backing fields for the background properties; they start null until the constructor
        /// assigns the transparent brush.
        /// </summary>
        private SolidColorBrush _moreBrushesButtonBackgroundColor;
        private SolidColorBrush _importBrushesButtonBackgroundColor;

        public BrushImportOptionsView(string importBrushFromFileLabel, string downloadMoreBrushesLabel, bool isEntitledUser)
        {
            InitializeComponent();
            _importBrushesOptionText.Text = importBrushFromFileLabel;
            _moreBrushesOptionText.Text = downloadMoreBrushesLabel;

            _isEntitledUser = isEntitledUser;
            if (_isEntitledUser)
            {
                // The chained assignment collapses both premium markers in one statement; for
                // non-entitled users they keep the visibility set in markup.
                _moreBrushesPremiumFeature.Visibility = _importBrushesPremiumFeatureIcon.Visibility = Visibility.Collapsed;
            }

            // Because the fields start null, these assignments pass the equality check and raise
            // PropertyChanged for both properties.
            MoreBrushesButtonBackgroundColor = ThemeManager.Instance.TransparentBrush;
            ImportBrushesButtonBackgroundColor = ThemeManager.Instance.TransparentBrush;

            this.Loaded += BrushImportOptionsViewLoaded;
            this.Unloaded += BrushImportOptionsViewUnloaded;
        }

        private void BrushImportOptionsViewLoaded(object sender, RoutedEventArgs e)
        {
            IsMoreBrushesClicked = false;
            IsImportBrushesClicked = false;
            _moreBrushesOptionButton.Click += BrushMoreBrushesClicked;
            // Passing true for handledEventsToo lets this handler run even though Button marks
            // PointerPressed handled while it turns a press into Click.
            _moreBrushesOptionButton.AddHandler(PointerPressedEvent, new PointerEventHandler(BrushMoreBrushesOptionPressed), true);
            _moreBrushesOptionButton.AddHandler(PointerCaptureLostEvent, new PointerEventHandler(BrushMoreBrushesOptionCaptureLost), true);

            _importBrushesOptionButton.Click += BrushImportOptionClicked;
            _importBrushesOptionButton.AddHandler(PointerPressedEvent, new PointerEventHandler(BrushImportBrushesOptionPressed), true);
            _importBrushesOptionButton.AddHandler(PointerCaptureLostEvent, new PointerEventHandler(BrushImportBrushesOptionCaptureLost), true);
            this.KeyDown += new KeyEventHandler(OnKeyDown);
            // Focusing a button on load lets the arrow-key handling in OnKeyDown work without a
            // click first.
            _moreBrushesOptionButton.Focus(FocusState.Programmatic);
        }

        private SolidColorBrush MoreBrushesButtonBackgroundColor
        {
            get => _moreBrushesButtonBackgroundColor;

            set
            {
                // The check compares references, so assigning the same brush instance again raises
                // no notification.
                if (_moreBrushesButtonBackgroundColor == value)
                {
                    return;
                }
                _moreBrushesButtonBackgroundColor = value;
                // CallerMemberName supplies "MoreBrushesButtonBackgroundColor" as the changed
                // property's name.
                NotifyPropertyChanged();
            }
        }

        private SolidColorBrush ImportBrushesButtonBackgroundColor
        {
            get => _importBrushesButtonBackgroundColor;

            set
            {
                if (_importBrushesButtonBackgroundColor == value)
                {
                    return;
                }
                _importBrushesButtonBackgroundColor = value;
                NotifyPropertyChanged();
            }
        }

        private void OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // The search starts from the window's root content. Focus moves only when the next
            // element up is a Button whose parent is a RelativePanel; otherwise it stays put. In
            // both cases the key is marked handled, so Up never reaches outer handlers.
            if (e.Key is Windows.System.VirtualKey.Up)
            {
                FindNextElementOptions searchOptions = new()
                {
                    SearchRoot = XamlUtils.RootElement.Content
                };

                UIElement nextFocusElement = FocusManager.FindNextElement(FocusNavigationDirection.Up, searchOptions)
                    as UIElement;
                if (nextFocusElement is Button && (nextFocusElement as Button).Parent is RelativePanel)
                {
                    FocusManager.TryMoveFocus(FocusNavigationDirection.Up, searchOptions);
                }
                e.Handled = true;
            }
            else if (e.Key is Windows.System.VirtualKey.Down)
            {
                FindNextElementOptions searchOptions = new()
                {
                    SearchRoot = XamlUtils.RootElement.Content
                };
                var nextFocusElement = FocusManager.FindNextElement(FocusNavigationDirection.Down, searchOptions)
                    as UIElement;
                if (nextFocusElement is Button && (nextFocusElement as Button).Parent is RelativePanel)
                {
                    FocusManager.TryMoveFocus(FocusNavigationDirection.Down, searchOptions);
                }
                e.Handled = true;
            }
            else
            {
                // Keys other than Up and Down are left unhandled so they keep routing to
                // ancestors.
                e.Handled = false;
            }
        }

        /// <summary>
        /// Reverses the wiring done in BrushImportOptionsViewLoaded so a later Loaded does not
        /// attach second copies of the handlers.
        /// </summary>
        private void BrushImportOptionsViewUnloaded(object sender, RoutedEventArgs e)
        {
            _moreBrushesOptionButton.Click -= BrushMoreBrushesClicked;
            _moreBrushesOptionButton.PointerPressed -= BrushMoreBrushesOptionPressed;
            _moreBrushesOptionButton.PointerCaptureLost -= BrushMoreBrushesOptionCaptureLost;

            _importBrushesOptionButton.Click -= BrushImportOptionClicked;
            _importBrushesOptionButton.PointerPressed -= BrushImportBrushesOptionPressed;
            _importBrushesOptionButton.PointerCaptureLost -= BrushImportBrushesOptionCaptureLost;

            this.KeyDown -= new KeyEventHandler(OnKeyDown);
        }

        private void BrushMoreBrushesClicked(object sender, RoutedEventArgs e)
        {
            // The flag is set before raising the event, so a later capture loss leaves the gray
            // tint in place.
            IsMoreBrushesClicked = true;
            BrushImportOptionSelectedEvent?.Invoke(this, BrushImportOptionType.DownloadMoreBrushes);
        }
        private void BrushImportOptionClicked(object sender, RoutedEventArgs e)
        {
            IsImportBrushesClicked = true;
            BrushImportOptionSelectedEvent?.Invoke(this, BrushImportOptionType.ImportBrushFromFile);
        }

        private void BrushMoreBrushesOptionPressed(object sender, PointerRoutedEventArgs e)
        {
            // Pressing gives immediate gray feedback; the capture-lost handler decides whether to
            // clear it.
            MoreBrushesButtonBackgroundColor = ThemeManager.Instance.SpectrumGray300Brush;
        }

        private void BrushImportBrushesOptionPressed(object sender, PointerRoutedEventArgs e)
        {
            ImportBrushesButtonBackgroundColor = ThemeManager.Instance.SpectrumGray300Brush;
        }

        private void BrushMoreBrushesOptionCaptureLost(object sender, PointerRoutedEventArgs e)
        {
            // Example: press, then drag off and release. No Click occurs, the flag stays false,
            // and the background returns to transparent. After a click, the flag is true and the
            // gray stays.
            if (!IsMoreBrushesClicked)
            {
                MoreBrushesButtonBackgroundColor = ThemeManager.Instance.TransparentBrush;
            }
        }

        private void BrushImportBrushesOptionCaptureLost(object sender, PointerRoutedEventArgs e)
        {
            if (!IsImportBrushesClicked)
            {
                ImportBrushesButtonBackgroundColor = ThemeManager.Instance.TransparentBrush;
            }
        }

        /// <summary>
        /// The empty-string default applies only when a caller passes no name and CallerMemberName
        /// cannot fill one in.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
