/*
 * Builds one tools table row in code. The icon and the tool name sit on the first line. The
 * primary and then the secondary shortcut text are stacked beneath, both aligned with the name
 * rather than with the icon.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using System;

namespace gemini_ui
{
    /// <summary>
    /// One row of a touch shortcut map tools table: the tool's icon and name, then what the
    /// primary and the secondary touch shortcut do with that tool.
    /// </summary>
    public sealed partial class ToolsTableViewCell : RelativePanel
    {
        public ToolsTableViewCell(Uri iconUri, string toolName, string primaryShortcutAction, string secondaryShortcutAction)
        {
            // Brushes come from the ThemeManager entry in the application resources; the cast
            // fails if that entry is missing or of another type.
            ThemeManager themeManager = (ThemeManager)Application.Current.Resources["ThemeManager"];
            Background = themeManager.SpectrumGray50Brush;
            Padding = new Thickness(12);

            Image toolIcon = new Image { Source = new BitmapImage(iconUri), Width = 22, Height = 22 };
            // The icon is announced with the tool's name, so a screen reader does not meet an
            // unnamed image.
            AutomationProperties.SetName(toolIcon, toolName);
            TextBlock toolNameText = new TextBlock { Text = toolName, Foreground = themeManager.SpectrumGray800Brush, Margin = new Thickness(12, 0, 0, 0) };
            TextBlock primaryActionText = new TextBlock { Text = primaryShortcutAction, Foreground = themeManager.SpectrumGray700Brush, TextWrapping = TextWrapping.Wrap };
            // The spoken name puts a localized label before the action text, joined by one space,
            // so the two action lines can be told apart.
            AutomationProperties.SetName(primaryActionText, LocalizationUtils.GetLocalizedString("GEMUI_PRIMARY_ACTION_AUTOMATION_NAME_LABEL") + " " + primaryShortcutAction);
            TextBlock secondaryActionText = new TextBlock { Text = secondaryShortcutAction, Foreground = themeManager.SpectrumGray700Brush, TextWrapping = TextWrapping.Wrap };
            AutomationProperties.SetName(secondaryActionText, LocalizationUtils.GetLocalizedString("GEMUI_SECONDARY_ACTION_AUTOMATION_NAME_LABEL") + " " + secondaryShortcutAction);

            Children.Add(toolIcon);
            Children.Add(toolNameText);
            Children.Add(primaryActionText);
            Children.Add(secondaryActionText);
            // The name sits right of the icon and is centred on it. Each action line starts at the
            // name's left edge, the primary under the icon and the secondary under the primary.
            SetRightOf(toolNameText, toolIcon);
            SetAlignVerticalCenterWith(toolNameText, toolIcon);
            SetBelow(primaryActionText, toolIcon);
            SetAlignLeftWith(primaryActionText, toolNameText);
            SetBelow(secondaryActionText, primaryActionText);
            SetAlignLeftWith(secondaryActionText, toolNameText);
        }
    }
}
