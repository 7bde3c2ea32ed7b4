/*
 * Collects a new name for a document, folder or library, validates it on every text change, and
 * reports the outcome through two events. The constructor sets the header, placeholder and
 * starting text for the kind of asset and records that starting text. AssetNameChanged then sets
 * the error message, the field state and whether Save is enabled. Save, or Enter while Save is
 * enabled, strips line breaks and trims dots, spaces and ellipses before raising RenameAssetEvent.
 * Cancel or Escape raises CancelActionEvent, and the host can size itself from
 * GetFrameworkElementSize.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
   public sealed partial class RenameAssetDialog : RelativePanel
   {
      public enum RenameType
      {
         Document,
         Folder,
         Library,
         Brush,
         eExistingAsset,
      };

      /// <summary>
      /// Matches, ignoring case, any of three things: a reserved device name such as CON or COM1,
      /// alone or with one extension; a run of characters Windows forbids in file names, including
      /// control characters; or trailing spaces or dots.
      /// </summary>
      private readonly Regex regex = new Regex(
               @"^(?i)((?:CON|PRN|AUX|NUL|COM[1-9]|LPT[1-9])(?:\.[^.]*)?$)|[\\\:\*\?""\/\|<>\x00-\x1F]+|[\ \.]+$");
     
      public event RenameAssetEventHandler RenameAssetEvent;
      public event CancelAcionEventHandler CancelActionEvent;
      /// <summary>
      /// Holds the field text as the constructor left it, so Save stays disabled while the name is
      /// unchanged.
      /// </summary>
      private readonly string _previousName;

      private const double kFrameworkContainerWidth = 540.0;
      private const double kFrameworkContainerHeight = 214.0;
      /// <summary>
      /// Applies to the name after trimming: 200 characters passes and 201 fails.
      /// </summary>
      private readonly int kAssetNameMaxLength = 200;

      public RenameAssetDialog(string assetName, RenameType type)
      {
         this.InitializeComponent();

         // Brush and eExistingAsset match no branch, so for them the field keeps its markup
         // defaults.
         if (type == RenameType.Folder)
         {
            _header.Text = StringLocalize.LocalizedString("GEMUI_NEW_FOLDER_TITLE");
            _assetNameTextBlock.PlaceholderText = StringLocalize.LocalizedString("GEMUI_NEW_FOLDER_PLACEHOLDER");
            AutomationProperties.SetName(_assetNameTextBlock, LocalizationUtils.GetLocalizedString("GEMUI_RENAME_FOLDER_TEXTFIELD_PLACEHOLDER_AUTOMATION_NAME_LABEL"));

            _assetNameTextBlock.SelectionStart = 0;
         }
         else if (type == RenameType.Document)
         {
            _assetNameTextBlock.Text = assetName;
            // Puts the caret after the existing name so typing continues at its end.
            _assetNameTextBlock.SelectionStart = _assetNameTextBlock.Text.Length;
            AutomationProperties.SetName(_assetNameTextBlock, LocalizationUtils.GetLocalizedString("GEMUI_RENAME_DOCUMENT_TEXTFIELD_PLACEHOLDER_AUTOMATION_NAME_LABEL"));
         }
         else if (type == RenameType.Library)
         {
            _header.Text = StringLocalize.LocalizedString("GEMUI_NEW_LIBRARY_TITLE");
            _assetNameTextBlock.PlaceholderText = StringLocalize.LocalizedString("GEMUI_NEW_LIBRARY_PLACEHOLDER");
            AutomationProperties.SetName(_assetNameTextBlock, LocalizationUtils.GetLocalizedString("GEMUI_RENAME_LIBRARY_TEXTFIELD_PLACEHOLDER_AUTOMATION_NAME_LABEL"));

            _assetNameTextBlock.SelectionStart = 0;
         }

         _previousName = _assetNameTextBlock.Text;
         // Nothing can be submitted until a text change passes validation.
         _saveButton.IsEnabled = false;

         this.Loaded += RenameAssetDialogLoaded;
         this.Unloaded += RenameAssetDialogUnloaded;
      }

      public void SetHeaderString(string headerString, string saveButtonString)
      {
         _header.Text = headerString;
         _saveButton.Content = saveButtonString;
      }

      public Windows.Foundation.Size GetFrameworkElementSize()
      {
         return new Windows.Foundation.Size(kFrameworkContainerWidth, kFrameworkContainerHeight);
      }

      private void RenameAssetDialogLoaded(object sender, RoutedEventArgs e)
      {
         _saveButton.Variant = Adobe.SpectrumComponents.Controls.SpectrumButtonVariant.Primary;

         // Focus is requested on Loaded because the control must be in the visual tree before it
         // can take focus.
         _assetNameTextBlock.Focus(Microsoft.UI.Xaml.FocusState.Programmatic);
      }

      private void RenameAssetDialogUnloaded(object sender, RoutedEventArgs e)
      {

      }

      /// <summary>
      /// Each change ends in one of six outcomes: empty, only dots, spaces or ellipses, unchanged,
      /// invalid characters or names, too long, or valid. Only the invalid case, when trimming does
      /// not cure it, and the too-long case mark the field as an error.
      /// </summary>
      private void AssetNameChanged(object sender, Microsoft.UI.Xaml.Controls.TextChangedEventArgs e)
      {
         string stringToCheck = _assetNameTextBlock.Text;
         if (stringToCheck.Length > 0)
         {
            // Line breaks are removed first so that pasted multi-line text is judged as the single
            // line RenameAsset will submit.
            stringToCheck = stringToCheck.Replace("\r", string.Empty);
            stringToCheck = stringToCheck.Replace("\n", string.Empty);

            // Make sure this is not just space or dot char.
            if (stringToCheck.Trim(new char[] { '.', ' ', '…' }).Length == 0)
            {
               _errorTextBlock.Text = StringLocalize.LocalizedString("GEMUI_ASSETNAME_EMPTY_STRING_ERROR");

               _assetNameTextBlock.State = Adobe.SpectrumComponents.Controls.SpectrumTextFieldState.Default;
               _saveButton.IsEnabled = false;
               return;
            }

            // This is the current assetname, so disable the renaming button and user can
            // cancel to exit the dialog.
            else if (_previousName == _assetNameTextBlock.Text)
            {
               _saveButton.IsEnabled = false;
               _errorTextBlock.Text = string.Empty;
               _assetNameTextBlock.State = Adobe.SpectrumComponents.Controls.SpectrumTextFieldState.Default;

               return;
            }
            else if (regex.IsMatch(stringToCheck))
            {
               _assetNameTextBlock.State = Adobe.SpectrumComponents.Controls.SpectrumTextFieldState.Error;
               _errorTextBlock.Text = string.Format(StringLocalize.LocalizedString("GEMUI_FILENAME_ERROR"), "\\/*?\"|:<>");
               _saveButton.IsEnabled = false;

               // Approach Win to check characters and recover the previous filename, except 
               // for the first invalid character.
               stringToCheck = stringToCheck.Trim(new char[] { '.', ' ', '…' });
               // Trimming cures only the trailing dot or space case. For "name." the trimmed
               // "name" no longer matches, so Save is enabled again and RenameAsset will submit
               // "name". For "a?b" the trimmed text still matches, so Save stays disabled.
               if (!regex.IsMatch(stringToCheck))
               {
                  _errorTextBlock.Text = string.Format(StringLocalize.LocalizedString("GEMUI_ASSETNAME_ERROR_CHARS_RECOVERY"));
                  _saveButton.IsEnabled = true;
               }
            }
            // Test is 200 chars max for Win
            else if (stringToCheck.Trim(new char[] { '.', ' ', '…' }).Length > kAssetNameMaxLength)
            {
               _assetNameTextBlock.State = Adobe.SpectrumComponents.Controls.SpectrumTextFieldState.Error;
               _errorTextBlock.Text = string.Format(StringLocalize.LocalizedString("GEMUI_ASSETNAME_LENGTH_ERROR"), kAssetNameMaxLength);
               _saveButton.IsEnabled = false;

               return;
            }
            else
            {
               // All checks passed. Enable the save button and clear the error.
               _errorTextBlock.Text = string.Empty;
               _assetNameTextBlock.State = Adobe.SpectrumComponents.Controls.SpectrumTextFieldState.Default;
               _saveButton.IsEnabled = true;
            }
         }
         else
         {
            _errorTextBlock.Text = StringLocalize.LocalizedString("GEMUI_ASSETNAME_EMPTY_STRING_ERROR");

            _assetNameTextBlock.State = Adobe.SpectrumComponents.Controls.SpectrumTextFieldState.Default;
            _saveButton.IsEnabled = false;
         }
      }

      private void CancelRename(object sender, RoutedEventArgs e)
      {
         // With no subscriber, cancelling does nothing.
         CancelActionEvent?.Invoke();
      }

      private void RenameAsset(object sender, RoutedEventArgs e)
      {
         // Repeats the cleanup from AssetNameChanged, so the submitted name is the text that
         // passed validation.
         string assetName = _assetNameTextBlock.Text;
         assetName = assetName.Replace("\r", string.Empty);
         assetName = assetName.Replace("\n", string.Empty);
         assetName = assetName.Trim(new char[] { '.', ' ', '…' });

         RenameAssetEvent?.Invoke(assetName);
      }

      private void TextBlockKeyDown(object sender, KeyRoutedEventArgs e)
      {
         // Enter is ignored while Save is disabled, so the keyboard cannot submit a name that
         // validation rejected.
         if (e.Key == Windows.System.VirtualKey.Enter && _saveButton.IsEnabled)
         {
            RenameAsset(sender, null);
            e.Handled = true;
         }
      }

      private void TextBlockPreviewKeyDown(object sender,
            Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
      {
         // Cancel the dialog when Escape is pressed.
         if (e.Key == Windows.System.VirtualKey.Escape)
         {
            CancelRename(sender, null);
         }
      }
   }
}
