using Adobe.SpectrumComponents.Utils;
using System;
using System.Collections.Generic;

namespace Adobe.SpectrumComponents.Controls
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Documents;

    /// <summary>
    /// The SpectrumLink class implements an inline text block of type link 
    /// </summary>
    public sealed partial class SpectrumLink : ContentControl
    {
        internal static readonly DependencyProperty VariantProperty = DependencyProperty.Register(nameof(Variant),
            typeof(SpectrumLinkVariant),
            typeof(SpectrumLink),
            new PropertyMetadata(SpectrumLinkVariant.Default));

        /// <summary>
        /// Constant to evaluate content for beginning of hyperlink delimiter
        /// </summary>
        private const string OpenToken = "[";
        /// <summary>
        /// Constant to evaluate content for end of hyperlink delimiter
        /// </summary>
        private const string CloseToken = "]";

        private RichTextBlock textBlock;
        private List<SpectrumLinkButton> spectrumLinkButtons;

        /// <summary>
        /// Constructs the component
        /// </summary>
        public SpectrumLink()
        {
            DefaultStyleKey = typeof(SpectrumLink);
            spectrumLinkButtons = new List<SpectrumLinkButton>();
        }

        /// <summary>
        /// Gets a specific instance of the SpectrumLinkButton
        /// </summary>
        /// <param name="index">index of the SpectrumLinkButton</param>
        /// <returns>SpectrumLinkButton instance at the index</returns>
        public SpectrumLinkButton GetSpectrumLinkButton(int index)
        {
            if(index > -1 && index < spectrumLinkButtons.Count)
            {
                return spectrumLinkButtons[index];
            }
            return null;
        }

        /// <summary>
        /// Applies template changes to the visual tree
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            textBlock = GetTemplateChild("TextMessageBlock") as RichTextBlock;

            if (Content != null)
            {
                // Parsing only happens when the template is applied. Later Content changes are not
                // reparsed here.
                ParseLinkText();
            }
        }

        /// <summary>
        /// Parse the content of the SpectrumLink component and populate spectrumLinkButton if available
        /// </summary>
        private void ParseLinkText()
        {
            Paragraph p = new Paragraph();
            p.Inlines.Clear();
            string content = Content.ToString();
            int tokenIndex = 0;

            // Markup such as "Read [terms|uri] now" yields a run, a link button and a run, in that
            // order.
            while (tokenIndex < content.Length)
            {
                // Both brackets are searched from the same position, so the first close bracket
                // after tokenIndex always closes the link.
                int tokenBegin = content.IndexOf(OpenToken, tokenIndex);
                int tokenEnd = content.IndexOf(CloseToken, tokenIndex);
                int tokenNest = content.IndexOf(OpenToken, tokenBegin + 1);

                // Parsing stops on a missing bracket, a close before an open, or an open nested
                // inside a link. The rest is then emitted as plain text, including any brackets.
                if ((tokenBegin == -1) || (tokenEnd == -1) || (tokenBegin > tokenEnd) || (tokenNest != -1 && tokenNest < tokenEnd))
                {
                    break;
                }

                string rawText = content.Substring(tokenIndex, tokenBegin - tokenIndex);
                if (rawText.Length > 0)
                {
                    Run r = new Run() { Text = rawText };
                    p.Inlines.Add(r);
                }
                string link = content.Substring(tokenBegin + 1, tokenEnd - tokenBegin - 1);
                // An empty "[]" is dropped, and no button is made for it.
                if (link.Length > 0)
                {
                    // Text before the first pipe is the label and everything after it is the
                    // address. Without a pipe, the button has no NavigateUri.
                    int uriIndex = link.IndexOf("|");
                    string linkName = uriIndex != -1 ? link.Substring(0, uriIndex) : link;
                    string linkUri = uriIndex != -1 ? link.Substring(uriIndex + 1) : string.Empty;

                    SpectrumLinkButton button = new SpectrumLinkButton()
                    {
                        Content = linkName,
                        FontSize = textBlock.FontSize
                    };
                    if (!string.IsNullOrEmpty(linkUri) && !string.IsNullOrWhiteSpace(linkUri))
                    {
                        // A relative or malformed address leaves the button without a NavigateUri.
                        if (Uri.TryCreate(linkUri, UriKind.Absolute, out Uri navigateUri))
                        {
                            button.NavigateUri = navigateUri;
                        }
                    }

                    button.Variant = Variant;
                    // Buttons are kept in order of appearance, which is the index
                    // GetSpectrumLinkButton uses.
                    spectrumLinkButtons.Add(button);
                    InlineUIContainer c = new InlineUIContainer() { Child = button };

                    p.Inlines.Add(c);
                }
                tokenIndex = tokenEnd + 1;
            }

            // Whatever follows the last parsed link, or the whole string if none was parsed,
            // becomes trailing plain text.
            string endRawText = content.Substring(tokenIndex, content.Length - tokenIndex);
            if (endRawText.Length > 0)
            {
                Run r = new Run() { Text = endRawText };
                p.Inlines.Add(r);
            }

            // The block is replaced rather than appended to, so the text block shows only the
            // latest parse.
            textBlock.Blocks.Clear();
            textBlock.Blocks.Add(p);
        }

        /// <summary>
        /// Gets / Sets the Variant for the signel link
        /// </summary>
        public SpectrumLinkVariant Variant
        {
            get
            {
                return (SpectrumLinkVariant)GetValue(VariantProperty);
            }
            set
            {
                SetValue(VariantProperty, value);
            }
        }
    }
}
