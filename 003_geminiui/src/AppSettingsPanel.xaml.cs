/*
 * Hosts an overlay settings panel with a sidebar of sections, and shows the selected section's
 * control in a shared container. The constructor stores the data source (wrapped in a new weak
 * reference), the delegate's weak reference, a visibility value and the bridge container. Loaded
 * sizes the overlay to the page, listens for XamlRoot changes and reopens the last shown section;
 * Unloaded removes that listener. Pointer presses and button clicks map a tag string to an
 * AppSettingsSection and route it to SwitchToSettingsSection. That method restyles the old and new
 * sidebar entries and builds a fresh section control. Pressing the overlay or the close icon
 * raises AppSettingsPanelClosedEvent with true.
 */
using gemini_uwp_bridge;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Text.Json;
using Windows.System;
using Windows.UI.Input;
using Windows.UI.Popups;
using WinRT.Interop;
using Windows.UI.ViewManagement;
using Point = Windows.Foundation.Point;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui
{
    public sealed partial class AppSettingsPanel : UserControl
    {

        /// <summary>
        /// Static, so it is shared by every panel instance: a newly loaded panel reopens whichever
        /// section was last shown by any instance. Until the first switch it holds the enum's
        /// default value.
        /// </summary>
        private static AppSettingsSection _currentlyOpenedSettingsSection;
        /// <summary>
        /// Each section control receives this same weak reference, so neither the panel nor the
        /// sections keep the data source alive.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> appSettingsDataSourceWeakReference;
        /// <summary>
        /// Received already weak and passed unchanged to every section control.
        /// </summary>
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;
        /// <summary>
        /// Only the Input section is given this container.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        private Visibility _internalSectionVisibility;
        /// <summary>
        /// Both close paths invoke it with true; subscribers must handle removing the panel.
        /// </summary>
        public event AppSettingsPanelCloseHandler AppSettingsPanelClosedEvent;

        public AppSettingsPanel(IAppSettingsDataSource appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate, Visibility internalSectionVisibility, BridgeContainer bridgeContainer)
        {
            // Must run before anything else here, because the named sidebar elements used below
            // exist only after the XAML is loaded.
            this.InitializeComponent();

            this.appSettingsDataSourceWeakReference = new WeakReference<IAppSettingsDataSource>(appSettingsDataSource);
            this._appSettingsDelegate = appSettingsDelegate;
            this._internalSectionVisibility = internalSectionVisibility;
            this._bridgeContainer = bridgeContainer;

            // The Loaded and Unloaded handlers pair up, so each XamlRoot.Changed subscription made
            // on load is removed on unload.
            this.Loaded += AppSettingsPanelViewLoadedHandler;
            this.Unloaded += AppSettingsPanelViewUnloadedHandler;

            InitializeAutomationNameLabel();
        }

        /// <summary>
        /// Gives screen readers a localized name for each sidebar entry, with one resource key per
        /// section.
        /// </summary>
        private void InitializeAutomationNameLabel()
        {
            AutomationProperties.SetName(_generalSectionText, LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_APP_SETTINGS_BUTTON_AUTOMATION_NAME"));
            AutomationProperties.SetName(_inputSectionText, LocalizationUtils.GetLocalizedString("GEMUI_INPUT_APP_SETTINGS_BUTTON_AUTOMATION_NAME"));
            AutomationProperties.SetName(_accountSectionText, LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_APP_SETTINGS_BUTTON_AUTOMATION_NAME"));
            AutomationProperties.SetName(_aboutSectionText, LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_APP_SETTINGS_BUTTON_AUTOMATION_NAME"));
            AutomationProperties.SetName(_helpSectionText, LocalizationUtils.GetLocalizedString("GEMUI_HELP_APP_SETTINGS_BUTTON_AUTOMATION_NAME"));
            AutomationProperties.SetName(_experimentalSectionText, LocalizationUtils.GetLocalizedString("GEMUI_EXPERIMENTAL_APP_SETTINGS_BUTTON_AUTOMATION_NAME"));
            AutomationProperties.SetName(_internalSectionText, LocalizationUtils.GetLocalizedString("GEMUI_INTERNAL_APP_SETTINGS_BUTTON_AUTOMATION_NAME"));
        }

        private void AppSettingsPanelViewLoadedHandler(object sender, RoutedEventArgs e)
        {
            // The overlay is stretched to the full page, so presses anywhere outside the panel
            // land on it and close the panel.
            _appSettingsPanelOverlayArea.Height = XamlUtils.PageHeight;
            _appSettingsPanelOverlayArea.Width = XamlUtils.PageWidth;
            // Subscribed here rather than in the constructor because XamlRoot is only set once the
            // control is in the visual tree.
            XamlRoot.Changed += XamlRootPropertyChanged;

            // The target equals the stored section, so the unselect step first restyles that same
            // entry and then the select step restyles it again. This only works because unselect
            // runs before select.
            SwitchToSettingsSection(_currentlyOpenedSettingsSection);

            // Programmatic focus moves keyboard input to the panel as soon as it appears.
            Focus(FocusState.Programmatic);
        }

        private void AppSettingsPanelViewUnloadedHandler(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        private void SettingsSectionPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // The sender must be a RelativePanel with a non-null Tag; otherwise the ToString call
            // below throws.
            RelativePanel selectedSection = sender as RelativePanel;
            // A tag that matches no case leaves this default, so the General section opens.
            AppSettingsSection appSettingsSection = AppSettingsSection.General;
            switch (selectedSection.Tag.ToString())
            {
                case "GeneralSettingsSection":
                    appSettingsSection = AppSettingsSection.General;
                    break;
                case "InputSettingsSection":
                    appSettingsSection = AppSettingsSection.Input;
                    break;
                case "AccountSettingsSection":
                    appSettingsSection = AppSettingsSection.Account;
                    break;
                case "AboutSettingsSection":
                    appSettingsSection = AppSettingsSection.About;
                    break;
                case "HelpSettingsSection":
                    appSettingsSection = AppSettingsSection.Help;
                    break;
                case "InternalSettingsSection":
                    appSettingsSection = AppSettingsSection.Internal;
                    break;
                case "ExperimentalSettingsSection":
                    appSettingsSection = AppSettingsSection.Experimental;
                    break;
            }
            // Pressing the section that is already open does nothing. Without this check, the
            // container would be cleared and a new section control built, which would discard the
            // current one.
            if (_currentlyOpenedSettingsSection != appSettingsSection)
            {
                SwitchToSettingsSection(appSettingsSection);
            }
        }

        /// <summary>
        /// This uses the same tag-to-section mapping as the pointer handler, but for Button Click,
        /// which also fires on keyboard activation. The sender must be a Button with a non-null
        /// Tag.
        /// </summary>
        private void SettingsSectionPointerClicked(object sender, RoutedEventArgs e)
        {
            Button selectedSection = sender as Button;
            AppSettingsSection appSettingsSection = AppSettingsSection.General;
            switch (selectedSection.Tag.ToString())
            {
                case "GeneralSettingsSection":
                    appSettingsSection = AppSettingsSection.General;
                    break;
                case "InputSettingsSection":
                    appSettingsSection = AppSettingsSection.Input;
                    break;
                case "AccountSettingsSection":
                    appSettingsSection = AppSettingsSection.Account;
                    break;
                case "AboutSettingsSection":
                    appSettingsSection = AppSettingsSection.About;
                    break;
                case "HelpSettingsSection":
                    appSettingsSection = AppSettingsSection.Help;
                    break;
                case "InternalSettingsSection":
                    appSettingsSection = AppSettingsSection.Internal;
                    break;
                case "ExperimentalSettingsSection":
                    appSettingsSection = AppSettingsSection.Experimental;
                    break;
            }
            if (_currentlyOpenedSettingsSection != appSettingsSection)
            {
                SwitchToSettingsSection(appSettingsSection);
            }
        }

        /// <summary>
        /// The method works in two passes: first it resets the entry stored in
        /// _currentlyOpenedSettingsSection, then it records and highlights the requested entry and
        /// builds its control. For example, going from General to Input gives General gray text and
        /// a collapsed side line, empties the container, then gives Input blue text, a visible side
        /// line and a new InputAppSettings.
        /// </summary>
        private void SwitchToSettingsSection(AppSettingsSection appSettingsSection)
        {
            // Unselect all sections
            Binding secondaryTextColorBinding = new Binding()
            {
                Path = new PropertyPath("SpectrumGray700Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };
            // Both bindings take the ThemeManager resource as their source and a brush property as
            // their path, so sidebar colors follow that object's brushes rather than fixed values.
            // They are rebuilt on each call.
            Binding primaryFontColorBinding = new Binding()
            {
                Path = new PropertyPath("SpectrumStaticBlue600Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };
            // This must read the stored section before it is overwritten below, or the old entry
            // would stay highlighted.
            switch (_currentlyOpenedSettingsSection)
            {
                case AppSettingsSection.General:
                    _generalSectionText.SetBinding(Control.ForegroundProperty, secondaryTextColorBinding);
                    _generalSectionSideLine.Visibility = Visibility.Collapsed;
                    break;
                case AppSettingsSection.Input:
                    _inputSectionText.SetBinding(Control.ForegroundProperty, secondaryTextColorBinding);
                    _inputSectionSideLine.Visibility = Visibility.Collapsed;
                    break;
                case AppSettingsSection.Account:
                    _accountSectionText.SetBinding(Control.ForegroundProperty, secondaryTextColorBinding);
                    _accountSectionSideLine.Visibility = Visibility.Collapsed;
                    break;
                case AppSettingsSection.About:
                    _aboutSectionText.SetBinding(Control.ForegroundProperty, secondaryTextColorBinding);
                    _aboutSectionSideLine.Visibility = Visibility.Collapsed;
                    break;
                case AppSettingsSection.Help:
                    _helpSectionText.SetBinding(Control.ForegroundProperty, secondaryTextColorBinding);
                    _helpSectionSideLine.Visibility = Visibility.Collapsed;
                    break;
                case AppSettingsSection.Internal:
                    _internalSectionText.SetBinding(Control.ForegroundProperty, secondaryTextColorBinding);
                    _internalSectionSideLine.Visibility = Visibility.Collapsed;
                    break;
                case AppSettingsSection.Experimental:
                    _experimentalSectionText.SetBinding(Control.ForegroundProperty, secondaryTextColorBinding);
                    _experimentalSectionSideLine.Visibility = Visibility.Collapsed;
                    break;
            }
            // Emptying the container before the Insert at index 0 leaves the new section control
            // as its only child.
            _settingsSectionContainer.Children.Clear();

            // Replace main view with the selected settings section UI
            _currentlyOpenedSettingsSection = appSettingsSection;
            // No default case: an unlisted value leaves every entry unhighlighted and the
            // container empty, though it is still stored as current.
            switch (appSettingsSection)
            {
                case AppSettingsSection.General:
                    _generalSectionText.SetBinding(Control.ForegroundProperty, primaryFontColorBinding);
                    _generalSectionSideLine.Visibility = Visibility.Visible;
                    GeneralAppSettings generalAppSettings = new GeneralAppSettings(appSettingsDataSourceWeakReference, _appSettingsDelegate);
                    _settingsSectionContainer.Children.Insert(0, generalAppSettings);
                    break;
                case AppSettingsSection.Input:
                    _inputSectionText.SetBinding(Control.ForegroundProperty, primaryFontColorBinding);
                    _inputSectionSideLine.Visibility = Visibility.Visible;
                    // Input is the only section constructed with the bridge container.
                    InputAppSettings inputAppSettings = new InputAppSettings(appSettingsDataSourceWeakReference, _appSettingsDelegate, _bridgeContainer);
                    _settingsSectionContainer.Children.Insert(0, inputAppSettings);
                    break;
                case AppSettingsSection.Account:
                    _accountSectionText.SetBinding(Control.ForegroundProperty, primaryFontColorBinding);
                    _accountSectionSideLine.Visibility = Visibility.Visible;
                    AccountAppSettings accountAppSettings = new AccountAppSettings(appSettingsDataSourceWeakReference, _appSettingsDelegate);
                    _settingsSectionContainer.Children.Insert(0, accountAppSettings);
                    break;
                case AppSettingsSection.About:
                    _aboutSectionText.SetBinding(Control.ForegroundProperty, primaryFontColorBinding);
                    _aboutSectionSideLine.Visibility = Visibility.Visible;
                    AboutAppSettings aboutAppSettings = new AboutAppSettings(appSettingsDataSourceWeakReference, _appSettingsDelegate);
                    _settingsSectionContainer.Children.Insert(0, aboutAppSettings);
                    break;
                case AppSettingsSection.Help:
                    _helpSectionText.SetBinding(Control.ForegroundProperty, primaryFontColorBinding);
                    _helpSectionSideLine.Visibility = Visibility.Visible;
                    HelpAppSettings helpAppSettings = new HelpAppSettings(appSettingsDataSourceWeakReference, _appSettingsDelegate);
                    _settingsSectionContainer.Children.Insert(0, helpAppSettings);
                    break;
                case AppSettingsSection.Internal:
                    _internalSectionText.SetBinding(Control.ForegroundProperty, primaryFontColorBinding);
                    _internalSectionSideLine.Visibility = Visibility.Visible;
                    InternalAppSettings internalAppSettings = new InternalAppSettings(appSettingsDataSourceWeakReference, _appSettingsDelegate);
                    _settingsSectionContainer.Children.Insert(0, internalAppSettings);
                    break;
                case AppSettingsSection.Experimental:
                    _experimentalSectionText.SetBinding(Control.ForegroundProperty, primaryFontColorBinding);
                    _experimentalSectionSideLine.Visibility = Visibility.Visible;
                    ExperimentalAppSettings experimentalAppSettings = new ExperimentalAppSettings(appSettingsDataSourceWeakReference, _appSettingsDelegate);
                    _settingsSectionContainer.Children.Insert(0, experimentalAppSettings);
                    break;
            }
        }

        /// <summary>
        /// A press on the overlay around the panel asks the owner to close it.
        /// </summary>
        private void AppSettingsPanelOverlayAreaPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            AppSettingsPanelClosedEvent?.Invoke(true);
        }

        /// <summary>
        /// Marking the press handled stops it from routing up to ancestor elements. Without this, a
        /// press inside the panel could reach a parent's handler, such as the overlay's close
        /// handler.
        /// </summary>
        private void AppSettingsPanelPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            e.Handled = true;
        }

        private void CloseAppSettingsPanelIconClicked(object sender, RoutedEventArgs e)
        {
            AppSettingsPanelClosedEvent?.Invoke(true);
        }

        /// <summary>
        /// XamlRoot.Changed fires on events such as a window resize. Re-reading the page size keeps
        /// the overlay covering the whole page.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _appSettingsPanelOverlayArea.Height = XamlUtils.PageHeight;
            _appSettingsPanelOverlayArea.Width = XamlUtils.PageWidth;
        }

        /// <summary>
        /// Wraps content in a list item at font size 15 and appends it to the menu's Items, so
        /// entries appear in the order they are added. Because the method is static, callers can
        /// use it without a panel instance.
        /// </summary>
        public static void AddListViewItemToDropDown(SpectrumDropdownMenu spectrumDropdownMenu, Object content)
        {
            SpectrumSelectorListViewItem spectrumSelectorListViewItem = new SpectrumSelectorListViewItem();
            spectrumSelectorListViewItem.FontSize = 15;
            spectrumSelectorListViewItem.Content = content;
            spectrumDropdownMenu.Items.Add(spectrumSelectorListViewItem);
        }
    }
}
