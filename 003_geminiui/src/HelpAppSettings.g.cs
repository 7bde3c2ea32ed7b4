#pragma warning disable 1591

#pragma warning disable 0169

#pragma warning disable 8019

#pragma warning disable 1998

namespace gemini_ui
{
    /// <summary>
    /// HelpAppSettings
    /// </summary>
    public sealed partial class HelpAppSettings : global::Microsoft.UI.Xaml.Controls.UserControl
    {

        private global::System.WeakReference<IAppSettingsDataSource>? _appSettingsDataSource;
        private global::System.WeakReference<IAppSettingsDelegate>? _appSettingsDelegate;
        private global::System.Collections.ObjectModel.ObservableCollection<SettingsSubSectionAccordionItem>? _helpSettingsSubSections;
        private static global::System.Collections.Generic.HashSet<gemini_uwp_bridge.HelpSettingsSubSection> _helpSettingsOpenedSubSections = new global::System.Collections.Generic.HashSet<gemini_uwp_bridge.HelpSettingsSubSection> {
            gemini_uwp_bridge.HelpSettingsSubSection.Learn,
            gemini_uwp_bridge.HelpSettingsSubSection.Support
        };
        /// <summary>
        /// Constructor for the class
        /// </summary>
        public HelpAppSettings(global::System.WeakReference<IAppSettingsDataSource> appSettingsDataSource, global::System.WeakReference<IAppSettingsDelegate> appSettingsDelegate)
        {
            this.InitializeComponent();
            
            _appSettingsDataSource = appSettingsDataSource;
            _appSettingsDelegate = appSettingsDelegate;
            _helpSettingsSubSections = new global::System.Collections.ObjectModel.ObservableCollection<SettingsSubSectionAccordionItem>();
            LoadViewElements();
            this.Loaded += HelpAppSettingsLoaded;
        }
        /// <summary>
        /// Event Handler that is invoked when the view is loaded
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event args</param>
        private void HelpAppSettingsLoaded(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            this.Focus(global::Microsoft.UI.Xaml.FocusState.Programmatic);
        }

        /// <summary>
        /// Method creates the subsections and sets the initial state
        /// </summary>
        private void LoadViewElements()
        {
            PopulateHelpSettingsSubSectionsCollection();

            foreach(gemini_uwp_bridge.HelpSettingsSubSection element in _helpSettingsOpenedSubSections) {
                int index = (int)element;
                _helpSettingsSubSections![index].SectionSelected = "True";
            }
        }

        /// <summary>
        /// Method populates the collection with all subsections
        /// </summary>
        private void PopulateHelpSettingsSubSectionsCollection()
        {
            _helpSettingsSubSections!.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_SETTINGS_HELP_LEARN"), "Learn", new LearnSettingsSubSection(_appSettingsDataSource!, _appSettingsDelegate!)));
            _helpSettingsSubSections!.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_SETTINGS_HELP_SUPPORT"), "Support", new SupportSettingsSubSection()));
            _helpSettingsSubSections![0].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_HELP_LEARN_ACCORDION_AUTOMATION_NAME_LABEL");
            _helpSettingsSubSections![1].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_HELP_SUPPORT_ACCORDION_AUTOMATION_NAME_LABEL");
            _helpSettingsSubSections![0].AutomationID = "GEMLearnAccordionID";
            _helpSettingsSubSections![1].AutomationID = "GEMSupportAccordionID";
        }

        /// <summary>
        /// Method is called when a section is about to open and updates the supporting data-structure
        /// in order to restore the same state when the UI is being closed and reopened.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event args</param>
        private void SubSectionAccordionOpeningHandler(object sender, Adobe.SpectrumComponents.Controls.SpectrumAccordionEventArgs e)
        {
            Adobe.SpectrumComponents.Controls.SpectrumAccordionItem item = e.Item;
            if (item.Tag.ToString() == "Learn") {
                _helpSettingsOpenedSubSections.Add(gemini_uwp_bridge.HelpSettingsSubSection.Learn);
            }
            else if(item.Tag.ToString() == "Support") {
                _helpSettingsOpenedSubSections.Add(gemini_uwp_bridge.HelpSettingsSubSection.Support);
            }
        }

        /// <summary>
        /// Method is called when a section is about to close and updates the supporting data-structure
        /// in order to restore the same state when the UI is being closed and reopened.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event args</param>
        private void SubSectionAccordionClosingHandler(object sender, Adobe.SpectrumComponents.Controls.SpectrumAccordionEventArgs e)
        {
            Adobe.SpectrumComponents.Controls.SpectrumAccordionItem item = e.Item;
            if (item.Tag.ToString() == "Learn") {
                _helpSettingsOpenedSubSections.Remove(gemini_uwp_bridge.HelpSettingsSubSection.Learn);
            }
            else if(item.Tag.ToString() == "Support") {
                _helpSettingsOpenedSubSections.Remove(gemini_uwp_bridge.HelpSettingsSubSection.Support);
            }
        }
    }
}
