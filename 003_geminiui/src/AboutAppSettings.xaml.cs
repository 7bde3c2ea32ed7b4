/*
 * Builds the About settings page by adding three subsections into a relative panel from the markup
 * and stacking them vertically between horizontal rules. The data source and delegate are passed
 * on as weak references. The what's-new subsection gets both, and the legal subsection gets only
 * the data source. Once loaded, the control takes programmatic focus.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui;


/// <summary>
/// About App Settings UI
/// </summary>
public sealed partial class AboutAppSettings : UserControl
{
    WeakReference<IAppSettingsDelegate> _appSettingsDelegate;

    public AboutAppSettings(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate)
    {
        InitializeComponent();

        _appSettingsDelegate = appSettingsDelegate;

        var whatsNewSettingsSubSection = new WhatsNewSettingsSubSection(appSettingsDataSource, _appSettingsDelegate);
        _aboutAppSettingsContainerPanel.Children.Add(whatsNewSettingsSubSection);

        // Each subsection is placed below one rule, and the next rule is moved below that
        // subsection. The result is the order rule, what's new, rule, follow and share, rule,
        // legal.
        RelativePanel.SetBelow(whatsNewSettingsSubSection, _spectrumRuleBelowAppInfoSection);
        RelativePanel.SetAlignLeftWithPanel(whatsNewSettingsSubSection, true);
        RelativePanel.SetAlignRightWithPanel(whatsNewSettingsSubSection, true);
        RelativePanel.SetBelow(_spectrumRuleBelowWhatsNewSection, whatsNewSettingsSubSection);

        var followAndShareSettingsSubSection = new FollowAndShareSettingsSubSection();
        _aboutAppSettingsContainerPanel.Children.Add(followAndShareSettingsSubSection);

        RelativePanel.SetBelow(followAndShareSettingsSubSection, _spectrumRuleBelowWhatsNewSection);
        RelativePanel.SetAlignLeftWithPanel(followAndShareSettingsSubSection, true);
        RelativePanel.SetAlignRightWithPanel(followAndShareSettingsSubSection, true);
        RelativePanel.SetBelow(_spectrumRuleBelowFollowAndShareSection, followAndShareSettingsSubSection);

        var legalSettingsSubSection = new LegalSettingsSubSection(appSettingsDataSource);
        _aboutAppSettingsContainerPanel.Children.Add(legalSettingsSubSection);

        // The legal subsection is last, so no rule is anchored below it.
        RelativePanel.SetBelow(legalSettingsSubSection, _spectrumRuleBelowFollowAndShareSection);
        RelativePanel.SetAlignLeftWithPanel(legalSettingsSubSection, true);
        RelativePanel.SetAlignRightWithPanel(legalSettingsSubSection, true);

        Loaded += AboutAppSettingsLoaded;
    }

    //  >>>>>>>>>>>> Window event handlers  >>>>>>>>>>>>>

    // https://github.com/microsoft/microsoft-ui-xaml/issues/8209
    void AboutAppSettingsLoaded(object sender, RoutedEventArgs e)
    {
        // Runs from Loaded so the control is already in the visual tree when it asks for focus.
        Focus(FocusState.Programmatic);
    }
}
