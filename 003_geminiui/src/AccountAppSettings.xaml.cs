/*
 * Builds the account page of the app settings: a user profile block pinned to the top of a
 * relative panel, with an accordion list of premium features and local storage sub-sections below
 * it. A static set of open sub-sections is shared by every instance, so the accordion's open state
 * carries over each time the control is built again. The constructor stores the two references,
 * builds the views and then reopens each remembered section by index. The accordion opening and
 * closing handlers keep that set current.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Hosting;
using System;
using System.Collections.ObjectModel;
using System.Numerics;
using System.Collections.Generic;

namespace gemini_ui
{
    public sealed partial class AccountAppSettings : Microsoft.UI.Xaml.Controls.UserControl
    {
        private UserProfileSettingsSubSection _userProfileSettingsSubSection;
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;
        private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;

        private ObservableCollection<SettingsSubSectionAccordionItem> _accountSettingsSubSections;
        /// <summary>
        /// Static, so it outlives any one control; being a HashSet, repeated opens or closes of the
        /// same section leave it unchanged.
        /// </summary>
        private static HashSet<AccountSettingsSubSection> _accountSettingsOpenedSubSections;

        static AccountAppSettings()
        {
            _accountSettingsOpenedSubSections = new HashSet<AccountSettingsSubSection>();
            // Premium features starts open the first time any instance is built in the process.
            _accountSettingsOpenedSubSections.Add(AccountSettingsSubSection.PremiumFeatures);
        }

        public AccountAppSettings(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate)
        {
            this.InitializeComponent();

            _appSettingsDataSource = appSettingsDataSource;
            _appSettingsDelegate = appSettingsDelegate;

            _accountSettingsSubSections = new ObservableCollection<SettingsSubSectionAccordionItem>();

            LoadViewElements();

            // Focus is deferred to Loaded, once the control is in the visual tree.
            this.Loaded += AccountAppSettingsLoaded;
        }

        #region Event Handlers
        private void AccountAppSettingsLoaded(object sender, RoutedEventArgs e)
        {
            Focus(FocusState.Programmatic);
        }

        #endregion

        #region Implementation Methods

        private void LoadViewElements()
        {
            _userProfileSettingsSubSection = new UserProfileSettingsSubSection(_appSettingsDataSource);
            _accountSectionRelativePanel.Children.Add(_userProfileSettingsSubSection);
            RelativePanel.SetAlignLeftWithPanel( _userProfileSettingsSubSection, true );
            RelativePanel.SetAlignTopWithPanel( _userProfileSettingsSubSection, true );
            RelativePanel.SetAlignRightWithPanel( _userProfileSettingsSubSection, true );

            RelativePanel.SetAlignLeftWithPanel( _subSectionsAccordionList, true );
            // Placing the list below the profile block stacks the two vertically, while both
            // stretch to the panel's left and right edges.
            RelativePanel.SetBelow( _subSectionsAccordionList, _userProfileSettingsSubSection);
            RelativePanel.SetAlignRightWithPanel( _subSectionsAccordionList, true );
            PopulateAccountSettingsSubSectionsCollection();

            // Runs only after the collection is filled, because it indexes into it.
            foreach (AccountSettingsSubSection accountSettingsSubSection in _accountSettingsOpenedSubSections)
            {
                // The enum's integer value is used as a list position, so PremiumFeatures must
                // equal 0 and LocalStorage 1, matching the order the items are added; a value with
                // no item at that position would throw.
                int subSectionIndex = (int)accountSettingsSubSection;
                _accountSettingsSubSections[subSectionIndex].SectionSelected = "True";
            }
        }

        /// <summary>
        ///  Populates the Account Settings sub-sections collection and its corresponding IDs for UITA testing.
        /// </summary>
        private void PopulateAccountSettingsSubSectionsCollection()
        {
            // The second-argument strings are the names the opening and closing handlers compare
            // against, so they must stay in step with those comparisons.
            _accountSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_PREMIUM_FEATURES_HEADER"), "PremiumFeatures",
                new PremiumFeaturesSettingsSubSection(_appSettingsDataSource, _appSettingsDelegate)));

            _accountSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_LOCAL_STORAGE"), "LocalStorage",
                new LocalStorageSettingsSubSection(_appSettingsDataSource)));

            // Indexes 0 and 1 rely on the two Add calls above running in this order.
            _accountSettingsSubSections[0].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_SUBSCRIPTION_ACCORDION_AUTOMATION_NAME_LABEL");
            _accountSettingsSubSections[1].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_STORAGE_ACCORDION_AUTOMATION_NAME_LABEL");
            _accountSettingsSubSections[0].AutomationID = "GEMSubscriptionAccordionID";
            _accountSettingsSubSections[1].AutomationID = "GEMStorageAccordionID";
        }

        #endregion

        #region Event Handlers

        private void SubSectionAccordionOpeningHandler(object sender, SpectrumAccordionEventArgs e)
        {
            SpectrumAccordionItem accordionItem = e.Item;
            // Tags other than the two known names fall through both branches and leave the set
            // unchanged.
            if (accordionItem.Tag.ToString() == "PremiumFeatures")
            {
                _accountSettingsOpenedSubSections.Add(AccountSettingsSubSection.PremiumFeatures);
            }
            else if (accordionItem.Tag.ToString() == "LocalStorage")
            {
                _accountSettingsOpenedSubSections.Add(AccountSettingsSubSection.LocalStorage);
            }
        }

        private void SubSectionAccordionClosingHandler(object sender, SpectrumAccordionEventArgs e)
        {
            SpectrumAccordionItem accordionItem = e.Item;
            if (accordionItem.Tag.ToString() == "PremiumFeatures")
            {
                // Removing a section that is not in the set does nothing, so the next instance
                // reopens only the sections still recorded.
                _accountSettingsOpenedSubSections.Remove(AccountSettingsSubSection.PremiumFeatures);
            }
            else if (accordionItem.Tag.ToString() == "LocalStorage")
            {
                _accountSettingsOpenedSubSections.Remove(AccountSettingsSubSection.LocalStorage);
            }
        }
        #endregion
    }
}
