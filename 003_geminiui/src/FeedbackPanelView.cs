/*
 * Builds the feedback menu in code and lays it out with RelativePanel attachments: the title on
 * top, the list below it, and the cancel button below the list, right-aligned. The list has item
 * clicks on and selection off, so a tap raises the list's ItemClick without marking the item. The
 * cancel button raises FeedbackPanelViewCancelEvent with no arguments.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    /// <summary>
    /// The feedback menu: a title over the given options, and a cancel button. A click on an
    /// option reports its index through ItemClick.
    /// </summary>
    public sealed class FeedbackPanelView : RelativePanel
    {
        private readonly TextBlock _title;
        private readonly ListView _optionsList;
        private readonly Button _cancelButton;

        public event FeedbackPanelItemClickedHandler ItemClick;
        public event CancelAcionEventHandler FeedbackPanelViewCancelEvent;

        public FeedbackPanelView(List<FeedbackPanelListItem> options, string title)
        {
            _title = new TextBlock { Text = title, Margin = new Thickness(0, 0, 0, 12) };
            _optionsList = new ListView { IsItemClickEnabled = true, SelectionMode = ListViewSelectionMode.None };
            // Options are added in their given order, so a reported index matches the option's
            // index in options. An empty list gives a menu with only the title and the cancel
            // button.
            foreach (var option in options)
            {
                _optionsList.Items.Add(option);
            }
            _cancelButton = new Button
            {
                Content = LocalizationUtils.GetLocalizedString("GEMUI_ACTIVITY_CANCEL"),
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 12, 0, 0)
            };

            Children.Add(_title);
            Children.Add(_optionsList);
            Children.Add(_cancelButton);
            SetBelow(_optionsList, _title);
            SetBelow(_cancelButton, _optionsList);
            SetAlignRightWithPanel(_cancelButton, true);

            _optionsList.ItemClick += OptionsListItemClick;
            _cancelButton.Click += CancelButtonClick;
        }

        private void OptionsListItemClick(object sender, ItemClickEventArgs e)
        {
            // IndexOf returns the first equal item. If the same option object appears twice, a
            // click on the second copy reports the first index.
            ItemClick?.Invoke(this, _optionsList.Items.IndexOf(e.ClickedItem));
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            FeedbackPanelViewCancelEvent?.Invoke();
        }
    }
}
