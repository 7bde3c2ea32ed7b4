/*
 * Wraps a SpectrumDialog so that it closes only through Hide, and coordinates when it is shown
 * with the shared DialogManager. Closing events raised any other way are cancelled. Hide sets a
 * one-shot flag that lets the next close through, detaches the constructor's button handlers,
 * closes the scrim and cancels any pending delayed show before telling the manager.
 * ShowDialogAfterDelay first opens a transparent full-page popup. After the delay it hands the
 * dialog to the manager on the dispatcher queue, which shows it or queues it. While the dialog is
 * loaded, XamlRoot changes resize that popup to the page size.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using Windows.System.Threading;
using Windows.UI.Core;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui
{
    public sealed class Dialog
    {
        /// <summary>
        /// Handlers passed to the constructor, which may be null; they are kept so that Hide can
        /// unsubscribe them.
        /// </summary>
        private readonly EventHandler<RoutedEventArgs> _primaryButtonAction;
        private readonly EventHandler<RoutedEventArgs> _secondaryButtonAction;
        private readonly EventHandler<RoutedEventArgs> _tertiaryButtonAction;
        /// <summary>
        /// Fetched at construction, so every Dialog reports to the same manager instance.
        /// </summary>
        private readonly DialogManager _dialogManager = DialogManager.GetInstance();
        private readonly SpectrumDialog _spectrumDialog;
        /// <summary>
        /// Transparent popup covering the page during the delay in ShowDialogAfterDelay. While it
        /// is open, the delayed show is still wanted.
        /// </summary>
        private AppPopup _scrimPopup;
        private Rectangle _scrimPopupContentRectangle;
        /// <summary>
        /// Timer for the pending delayed show; it is null when no delayed show is pending.
        /// </summary>
        private ThreadPoolTimer _threadPoolTimerToShowDialog;
        /// <summary>
        /// Set only by Hide. While it is false, SpectrumDialogClosing cancels the close, and it is
        /// reset after each closing event.
        /// </summary>
        private bool _hideDialog = false;

        public Object Content
        {
            get => _spectrumDialog.Content;
            set => _spectrumDialog.Content = value;
        }
        public SpectrumDialogType Type {
            get => _spectrumDialog.Type;
            set => _spectrumDialog.Type = value;
        }
        public Object Title
        {
            get => _spectrumDialog.Title;
            set => _spectrumDialog.Title = value;
        }
        public string PrimaryButtonText
        {
            get => _spectrumDialog.PrimaryButtonText;
            set => _spectrumDialog.PrimaryButtonText = value;
        }
        public string SecondaryButtonText {
            get => _spectrumDialog.SecondaryButtonText;
            set => _spectrumDialog.SecondaryButtonText = value;
        }
        public string TertiaryButtonText {
            get => _spectrumDialog.TertiaryButtonText;
            set => _spectrumDialog.TertiaryButtonText = value;
        }
        public double MinWidth {
            get => _spectrumDialog.MinWidth;
            set => _spectrumDialog.MinWidth = value;
        }
        public double MinHeight {
            get => _spectrumDialog.MinHeight;
            set => _spectrumDialog.MinHeight = value;
        }
        public Thickness Padding {
            get => _spectrumDialog.Padding;
            set => _spectrumDialog.Padding = value;
        }
        /// <summary>
        /// The constructors call this with XamlUtils.RootElement, and ShowDialogAfterDelay copies
        /// this root onto the scrim popup.
        /// </summary>
        public void SetXamlRoot(XamlRoot root)
        {
            _spectrumDialog.XamlRoot = root;
        }

        /// <summary>
        /// Builds a bare dialog with zero minimum size, no padding and a width capped at the page
        /// width. Title, content, texts and handlers are set later through the properties and the
        /// Set*Handler methods.
        /// </summary>
        public Dialog()
        {
            _spectrumDialog = new SpectrumDialog
            {
                MinHeight = 0,
                MinWidth = 0,
                MaxWidth = XamlUtils.PageWidth,
                Padding = new Thickness(0),
                CornerRadius = new CornerRadius(2)
            };
            this.SetupScrimPopup();
            this.SetXamlRoot(XamlUtils.RootElement);
            _spectrumDialog.Closing += this.SpectrumDialogClosing;
            _spectrumDialog.Loaded += this.SpectrumDialogLoaded;
            _spectrumDialog.Unloaded += this.SpectrumDialogUnloaded;
        }

        /// <summary>
        /// Null button texts leave the SpectrumDialog defaults in place, and null actions are not
        /// subscribed. Hide removes only these actions, so handlers added later with Set*Handler
        /// stay attached.
        /// </summary>
        public Dialog(SpectrumDialogType dialogType, string title, object content, string primaryButtonText, string secondaryButtonText, string tertiaryButtonText,
            EventHandler<RoutedEventArgs> primaryButtonAction, EventHandler<RoutedEventArgs> secondaryButtonAction = null, EventHandler<RoutedEventArgs> tertiaryButtonAction = null)
        {
            _spectrumDialog = new SpectrumDialog
            {
                Title = title,
                Content = content,
                Type = dialogType,
                CornerRadius = new CornerRadius(2)
            };
            _primaryButtonAction = primaryButtonAction;
            _secondaryButtonAction = secondaryButtonAction;
            _tertiaryButtonAction = tertiaryButtonAction;

            if (primaryButtonText != null)
            {
                _spectrumDialog.PrimaryButtonText = primaryButtonText;
            }
            if (primaryButtonAction != null)
            {
                _spectrumDialog.SpectrumPrimaryButtonClick += primaryButtonAction;
            }

            if (secondaryButtonText != null)
            {
                _spectrumDialog.SecondaryButtonText = secondaryButtonText;
            }
            if (secondaryButtonAction != null)
            {
                _spectrumDialog.SpectrumSecondaryButtonClick += secondaryButtonAction;
            }

            if (tertiaryButtonText != null)
            {
                _spectrumDialog.TertiaryButtonText = tertiaryButtonText;
            }
            if (tertiaryButtonAction != null)
            {
                _spectrumDialog.SpectrumTertiaryButtonClick += tertiaryButtonAction;
            }

            this.SetupScrimPopup();
            this.SetXamlRoot(XamlUtils.RootElement);
            _spectrumDialog.Closing += this.SpectrumDialogClosing;
            _spectrumDialog.Loaded += this.SpectrumDialogLoaded;
            _spectrumDialog.Unloaded += this.SpectrumDialogUnloaded;
        }

        /// <summary>
        /// Any close not started by Hide is cancelled, so button clicks and other dismissals leave
        /// the dialog open until some handler calls Hide. A permitted close clears the manager's
        /// active dialog.
        /// </summary>
        private void SpectrumDialogClosing(ContentDialog sender, ContentDialogClosingEventArgs args)
        {
            if (!_hideDialog)
            {
                args.Cancel = true;
            }
            else
            {
                _dialogManager.UpdateActiveDialogShown(null);
            }
            
            // Resetting here means that one Hide permits exactly one close.
            _hideDialog = false;
        }

        /// <summary>
        /// Pairs with SpectrumDialogLoaded, so the resize handler is attached only while the dialog
        /// is in the tree.
        /// </summary>
        private void SpectrumDialogUnloaded(object sender, RoutedEventArgs e)
        {
            _spectrumDialog.XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        private void SpectrumDialogLoaded(object sender, RoutedEventArgs e)
        {
            _spectrumDialog.XamlRoot.Changed += XamlRootPropertyChanged;
        }

        /// <summary>
        /// Goes around the manager's queue: UpdateActiveDialogShown hides whatever dialog is active
        /// and registers this one before it is shown. DialogManager.ShowDialogAsync awaits this.
        /// </summary>
        public IAsyncOperation<ContentDialogResult> ShowAsync()
        {
            _dialogManager.UpdateActiveDialogShown(this);
            return _spectrumDialog.ShowAsync();
        }

        public void Hide()
        {
            // Must be set before the SpectrumDialog's Hide, or its Closing event would be
            // cancelled.
            _hideDialog = true;

            _spectrumDialog.Hide();
            if (_primaryButtonAction != null)
            {
                _spectrumDialog.SpectrumPrimaryButtonClick -= _primaryButtonAction;
            }
            if (_secondaryButtonAction != null)
            {
                _spectrumDialog.SpectrumSecondaryButtonClick -= _secondaryButtonAction;
            }
            if (_tertiaryButtonAction != null)
            {
                _spectrumDialog.SpectrumTertiaryButtonClick -= _tertiaryButtonAction;
            }
            // Closing the scrim and cancelling the timer stop a pending ShowDialogAfterDelay from
            // showing a dialog that has already been hidden.
            _scrimPopup.IsOpen = false;
            if (_threadPoolTimerToShowDialog != null)
            {
                _threadPoolTimerToShowDialog.Cancel();
                _threadPoolTimerToShowDialog = null;
            }
            // Lets the manager clear this dialog or drop it from the queue, then show the next
            // pending one.
            _dialogManager.CurrentDialogClosingAsync(this);
        }

        /// <summary>
        /// Update the progress spinner dialog progress label text
        /// </summary>
        /// <param name="value">Label text to update with</param>
        public void UpdateLabel(string value)
        {
            // Throws InvalidCastException unless Content is a ProgressSpinnerDialogContent.
            ProgressSpinnerDialogContent progressContent = (ProgressSpinnerDialogContent)this.Content;
            progressContent.ProgressSpinnerText = value;
        }

        /// <summary>
        /// A delay of 0 still defers the show through a thread-pool timer and then the dispatcher
        /// queue. A second call cancels the earlier timer, so only the latest delay counts. For
        /// example, timeInSeconds 1.5 gives a TimeSpan of 1.5 seconds.
        /// </summary>
        public void ShowDialogAfterDelay(double timeInSeconds = 0)
        {
            if (_threadPoolTimerToShowDialog != null)
            {
                _threadPoolTimerToShowDialog.Cancel();
                _threadPoolTimerToShowDialog = null;
            }

            // The scrim takes the dialog's XamlRoot and is opened before sizing, so that
            // AdjustScrimPopup finds a XamlRoot on the rectangle.
            _scrimPopup.XamlRoot = _spectrumDialog.XamlRoot;
            _scrimPopup.IsOpen = true;

            AdjustScrimPopup();

            var weakDialog = new WeakReference<Dialog>(this);

            // Runs on the dispatcher thread. If Hide closed the scrim in the meantime, nothing
            // happens. Otherwise the scrim closes and the manager either shows the dialog now or
            // queues it behind the active one.
            DispatchedHandler dispatchedHandler = delegate
            {
                if (_scrimPopup.IsOpen && weakDialog.TryGetTarget(out Dialog dialog))
                {
                    _scrimPopup.IsOpen = false;
                    _dialogManager.ShowAsync(this, null);
                }
            };

            // Timer callbacks run on a thread-pool thread, so the UI work is passed to the
            // dispatcher queue.
            async void TimerElapsedHandler(ThreadPoolTimer source)
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, new FuncToExecute(() =>
                {
                    dispatchedHandler();
                    return true;
                }));
            }

            TimeSpan delay = TimeSpan.FromSeconds(timeInSeconds);
            _threadPoolTimerToShowDialog = ThreadPoolTimer.CreateTimer(TimerElapsedHandler, delay);
        }

        public void SetPrimaryButtonHandler(EventHandler<RoutedEventArgs> handler)
        {
            _spectrumDialog.SpectrumPrimaryButtonClick += handler;
        }

        public void RemovePrimaryButtonHandler(EventHandler<RoutedEventArgs> handler)
        {
            _spectrumDialog.SpectrumPrimaryButtonClick -= handler;
        }

        public void SetSecondaryButtonHandler(EventHandler<RoutedEventArgs> handler)
        {
            _spectrumDialog.SpectrumSecondaryButtonClick += handler;
        }

        public void RemoveSecondaryButtonHandler(EventHandler<RoutedEventArgs> handler)
        {
            _spectrumDialog.SpectrumSecondaryButtonClick -= handler;
        }

        public void SetTertiaryButtonHandler(EventHandler<RoutedEventArgs> handler)
        {
            _spectrumDialog.SpectrumTertiaryButtonClick += handler;
        }

        public void RemoveTertiaryButtonHandler(EventHandler<RoutedEventArgs> handler)
        {
            _spectrumDialog.SpectrumTertiaryButtonClick -= handler;
        }

        /// <summary>
        /// The transparent fill gives the popup a surface that covers the page while drawing
        /// nothing.
        /// </summary>
        private void SetupScrimPopup()
        {
            _scrimPopupContentRectangle = new Rectangle
            {
                Fill = new SolidColorBrush()
                {
                    Color = Colors.Transparent,
                }
            };
            _scrimPopup = new AppPopup
            {
                HorizontalOffset = 0,
                VerticalOffset = 0,
                Child = _scrimPopupContentRectangle,
            };
        }

        /// <summary>
        /// Does nothing until the rectangle has a XamlRoot, which is before the scrim is first
        /// opened. After that, the rectangle takes the current page size.
        /// </summary>
        private void AdjustScrimPopup()
        {
            if (_scrimPopupContentRectangle.XamlRoot != null)
            {
                var size = XamlUtils.PageSize;
                _scrimPopupContentRectangle.Width = size.Width;
                _scrimPopupContentRectangle.Height = size.Height;
            }
        }

        /// <summary>
        /// Raised when the dialog's XamlRoot changes, for example on a window resize, so the scrim
        /// keeps the page size.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            AdjustScrimPopup();
        }
    }
}
