using System;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui;

/// <summary>
/// App Info Settings UI
/// </summary>
public sealed partial class AppInfoSettingsSubSection : UserControl
{
    public AppInfoSettingsSubSection()
    {
        InitializeComponent();

        // set app description text
        string localized_text = LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_APP_DESCRIPTION");
        // Turns literal "\n" pairs into line breaks first, then drops any remaining backslashes;
        // reversing the order would strip the "\n" markers.
        _appDescription.Text = localized_text.Replace(@"\n", Environment.NewLine).Replace(@"\", "");

        // set version number
        _appVersionTextblock.Text = LocalizationUtils.GetLocalizedString("GEMUI_ABOUT_VERSION_STRING") + " " + AppResources.GetAppVersion();
    }
}
