/*
 * Shows a report-abuse form for one asset, showing the user's email and name, a set of reason
 * radio buttons and a free-text description. The report button starts disabled and is enabled only
 * once a reason is chosen and the trimmed description contains no backslash. Choosing a reason and
 * editing the description both update the shared data source and the shared `reasonSelected` flag.
 * Submitting passes that data source to `ReportAbuseEvent` listeners, while cancelling raises
 * `CancelActionEvent`.
 */
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

using System;
using System.Text.RegularExpressions;

using Windows.UI.Core;

using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed partial class ReportAbuseDialog : RelativePanel
    {
        /// <summary>
        /// Collects every value the dialog gathers and is handed whole to `ReportAbuseEvent`
        /// subscribers.
        /// </summary>
        private ReportAbuseDialogDataSource DialogDataSource = new ReportAbuseDialogDataSource();

        public event ReportAbuseEventHandler ReportAbuseEvent;
        public event CancelAcionEventHandler CancelActionEvent;

        /// <summary>
        /// Matches a single literal backslash anywhere in the text.
        /// </summary>
        private readonly Regex kRegex = new Regex(@"\\");
        private string _descriptionError = "";
        /// <summary>
        /// Set on the first radio check and never cleared, so the description handler can tell
        /// whether a reason exists.
        /// </summary>
        bool reasonSelected = false;

        public ReportAbuseDialog( string userEmail, string userName, AdobeAssetWrapper srcAsset)
        {
            // These fields must be filled before `Init`, because `SetStrings` copies the email and
            // name into the UI.
            DialogDataSource.UserEmail = userEmail;
            DialogDataSource.UserName = userName;
            DialogDataSource.Asset = srcAsset;
            DialogDataSource.Reason = "";

            // `Init` runs `InitializeComponent`, so the named controls such as
            // `_reportAbuseButton` only exist after this call.
            Init();
            // Starts disabled because no reason has been picked yet.
            _reportAbuseButton.IsEnabled = false;
        }

        private void Init()
        {
            InitializeComponent();
            SetStrings();
            _reportAbuseButton.Variant = Adobe.SpectrumComponents.Controls.SpectrumButtonVariant.Primary;
        }

        private void SetStrings()
        {
            _header.Text = StringLocalize.LocalizedString("GEMUI_REPORT_ABUSE_DIALOG_REPORT_ABUSE_HEADER");
            _notice.Text = StringLocalize.LocalizedString("GEMUI_REPORT_ABUSE_DIALOG_NOTICE");
            _emailTitle.Text = StringLocalize.LocalizedString("GEMUI_REPORT_ABUSE_DIALOG_YOUR_EMAIL");
            _emailInfo.Text = DialogDataSource.UserEmail;
            _nameTitle.Text = StringLocalize.LocalizedString("GEMUI_REPORT_ABUSE_DIALOG_YOUR_NAME");
            _nameInfo.Text = DialogDataSource.UserName;
            _optionHeader.Text = StringLocalize.LocalizedString("GEMUI_REPORT_ABUSE_DIALOG_OPTION_HEADER");
            _descriptionHeader.Text = StringLocalize.LocalizedString("GEMUI_REPORT_ABUSE_DIALOG_DESCRIPTION_HEADER");

            _descriptionTextBlock.PlaceholderText = StringLocalize.LocalizedString("GEMUI_REPORT_ABUSE_DIALOG_DESCRIPTION_PLACEHOLDER");
            _requiredText.Text = StringLocalize.LocalizedString("GEMUI_REPORT_ABUSE_DIALOG_REQUIRED");
        }

        private string DescriptionError
        {
            get
            {
                return _descriptionError;
            }

            set
            {
                if (_descriptionError == value)
                {
                    return;
                }
                else
                {
                    _descriptionError = value;
                }
            }
        }
        private void ReportAbuseForAsset(object sender, RoutedEventArgs e)
        {
            // Passes the data source itself, so listeners read the latest option and raw
            // description text.
            ReportAbuseEvent?.Invoke(DialogDataSource);
        }
        private void CancelReport(object sender, RoutedEventArgs e)
        {
            CancelActionEvent?.Invoke();
        }

        private void OnReportAbuseOptionRadioButtonChecked(object sender, RoutedEventArgs e)
        {
            var radioButton = (Adobe.SpectrumComponents.Controls.SpectrumRadio)sender;
            if (radioButton == _defamationRadioButton)
            {
                DialogDataSource.OptionType = ReportAbuseChoiceOptionType.Defamation;
            }
            else if (radioButton == _racistOrHateContentRadioButton)
            {
                DialogDataSource.OptionType = ReportAbuseChoiceOptionType.RacistOrHateContent;
            }
            else if (radioButton == _trademarkInfringementRadioButton)
            {
                DialogDataSource.OptionType = ReportAbuseChoiceOptionType.TrademarkInfringment;
            }
            else if (radioButton == _sexuallyExplicitContentRadioButton)
            {
                DialogDataSource.OptionType = ReportAbuseChoiceOptionType.SexuallyExplicitContent;
            }
            else if (radioButton == _offensiveContentRadioButton)
            {
                DialogDataSource.OptionType = ReportAbuseChoiceOptionType.OffensiveContent;
            }
            else if (radioButton == _otherRadioButton)
            {
                DialogDataSource.OptionType = ReportAbuseChoiceOptionType.Other;
            }
            // Picking a reason enables the button only if the current description has no error.
            // For example, after typing "a\b" the button stays disabled.
            _reportAbuseButton.IsEnabled = string.IsNullOrEmpty(DescriptionError);
            reasonSelected = true;
        }

        private void DescriptionTextChanged(object sender, TextChangedEventArgs e)
        {
            // Stores the raw text, so the report carries line breaks and surrounding dots that the
            // check below ignores.
            DialogDataSource.Reason = _descriptionTextBlock.Text;

            // With input "Spam.\r\n", the line breaks are removed and the trailing dot is trimmed,
            // leaving "Spam".
            string trim = TrimTextBlock(_descriptionTextBlock.Text);
            
            // A description that is empty after trimming is allowed, so the button depends only on
            // whether a reason was chosen.
            if (trim.Length==0)
            {
                DescriptionError = "";
                _reportAbuseButton.IsEnabled = reasonSelected;
            }
            else if (kRegex.IsMatch(trim))
            {
                // The localized message is formatted with the backslash character as its argument.
                DescriptionError = String.Format(StringLocalize.LocalizedString("GEMUI_FIELDNAME_ERROR"), "\\");
                _reportAbuseButton.IsEnabled = false;
            }
            else
            {
                DescriptionError = "";
                _reportAbuseButton.IsEnabled = reasonSelected;
            }
            // Writing an empty string here hides any earlier error text.
            _errorTextBlock.Text = DescriptionError;
        }

        private string TrimTextBlock(String text)
        {
            // Removes carriage returns and line feeds anywhere in the text, not just at the ends.
            text = text.Replace("\r", string.Empty);
            text = text.Replace("\n", string.Empty);
            // Strips only leading and trailing dots, spaces and ellipsis characters, so inner ones
            // remain.
            text = text.Trim('.', ' ', '…');
            return text;
        }
    }
}
