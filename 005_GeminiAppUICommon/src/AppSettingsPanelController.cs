/*
 * Manages the lifetime of the app settings panel shown in a popup. ShowAppSettingsPanel builds the
 * panel with a new AppSettingsDataSource, opens it and fades it in; the hide path either fades it
 * out or closes it at once. The panel and storyboard fields also act as guards: a non-null panel
 * blocks a second show, and a non-null storyboard blocks a second fade-out. Closing can start from
 * the Escape key, from the panel's own closed event, or from a direct HideAppSettingsPanel call.
 * All of these lead to CleanUpBeforePanelDismiss, which raises AppSettingsPanelDismissedEvent and
 * clears the fields so the next show starts fresh.
 */
using gemini_ui;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using System;

namespace GeminiAppUICommon
{
    class AppSettingsPanelController
    {
        private AppSettingsPanel _appSettingsPanel;
        private AppPopup _appSettingsPanelPopup;

        private Storyboard _storyboard;

        /// <summary>
        /// Duration passed to both the fade-in and the fade-out animation.
        /// </summary>
        private const int kAppSettingsPanelFadeAnimationTimeInMillis = 200;

        public event AppSettingsPanelDismissedHandler? AppSettingsPanelDismissedEvent;

        public void ShowAppSettingsPanel(object? sender, WeakReference<IAppSettingsDelegate> appSettingsDelegate, BridgeContainer bridgeContainer)
        {
            // Repeated calls while a panel exists, including during a fade-out, do nothing.
            if (_appSettingsPanel == null)
            {
                var panelDisplayMode = Visibility.Collapsed;
                // The panel starts with a collapsed display mode and gets its own new data source
                // each time it is built.
                _appSettingsPanel = new AppSettingsPanel(new AppSettingsDataSource(), appSettingsDelegate!, panelDisplayMode, bridgeContainer);
                _appSettingsPanel.PreviewKeyDown += AppSettingsPanelPreviewKeyDown;
                _appSettingsPanel.AppSettingsPanelClosedEvent += HideAppSettingsPanel;

                _appSettingsPanelPopup = new AppPopup
                {
                    Child = _appSettingsPanel,
                    XamlRoot = XamlUtils.RootElement,
                    IsOpen = true,
                    HorizontalOffset = 0,
                    VerticalOffset = 0,
                    ParentElement = sender as UIElement
                };

                // Opacity animates from 0 to 1 after the popup has been opened.
                _appSettingsPanel.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, kAppSettingsPanelFadeAnimationTimeInMillis).Begin();
            }
        }

        private void AppSettingsPanelPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Escape)
            {
                // Detached before hiding; closing by Escape never animates.
                _appSettingsPanel.PreviewKeyDown -= AppSettingsPanelPreviewKeyDown;
                HideAppSettingsPanel(false);
            }
        }

        public void HideAppSettingsPanel(bool hideWithAnimation = false)
        {
            if (_appSettingsPanel != null)
            {
                // Detached at the start, so the panel's closed event cannot re-enter this method
                // while a fade-out is running.
                _appSettingsPanel.AppSettingsPanelClosedEvent -= HideAppSettingsPanel;

                if (hideWithAnimation)
                {
                    // A second animated hide during a running fade-out is ignored because the
                    // storyboard is still set.
                    if (_storyboard == null)
                    {
                        // The completion handler reaches the controller only through a weak
                        // reference, so cleanup runs only if the controller is still alive when
                        // the fade ends.
                        var weakSelf = new WeakReference<AppSettingsPanelController>(this);

                        _storyboard = _appSettingsPanel.AnimateDoubleProperty("(UIElement.Opacity)", 1, 0, kAppSettingsPanelFadeAnimationTimeInMillis);
                        EventHandler<object>? completedEventHandler = null;
                        // The handler removes itself from the storyboard before cleaning up, which
                        // is why the variable is declared before it is assigned.
                        completedEventHandler = (object sender, object e) => {
                            if(completedEventHandler != null) {
                                (sender as Storyboard).Completed -= completedEventHandler;
                            }

                            AppSettingsPanelController appSettingsPanelController;
                            if(weakSelf != null && weakSelf.TryGetTarget(out appSettingsPanelController)) {
                                appSettingsPanelController.CleanUpBeforePanelDismiss(appSettingsPanelController);
                            }
                        };

                        _storyboard.Completed += completedEventHandler;
                        _storyboard.Begin();
                    }
                }
                else
                {
                    CleanUpBeforePanelDismiss(this);
                }
            }
        }

        private void CleanUpBeforePanelDismiss(AppSettingsPanelController appSettingsPanelController) {
            // Listeners are notified before the popup closes and the fields are cleared.
            appSettingsPanelController.AppSettingsPanelDismissedEvent?.Invoke();

            if (appSettingsPanelController._appSettingsPanelPopup != null)
            {
                appSettingsPanelController._appSettingsPanelPopup.IsOpen = false;
                appSettingsPanelController._appSettingsPanelPopup = null;
            }
            if (appSettingsPanelController._appSettingsPanel != null)
            {
                appSettingsPanelController._appSettingsPanel.PreviewKeyDown -= AppSettingsPanelPreviewKeyDown;
                appSettingsPanelController._appSettingsPanel.AppSettingsPanelClosedEvent -= HideAppSettingsPanel;
                appSettingsPanelController._appSettingsPanel = null;
            }
            // Clearing the storyboard along with the panel lets the next show-and-hide cycle
            // animate again.
            appSettingsPanelController._storyboard = null;
        }
    }
}
