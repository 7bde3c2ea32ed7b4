/*
 * Stacks the caller's row panels into the _table container, adding a thin themed Border between
 * each pair of adjacent rows and none after the last.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;

namespace gemini_ui
{
    public sealed partial class TableView : UserControl
    {
        /// <summary>
        /// This one Binding is shared by every separator and reads SpectrumGray300Brush from the
        /// ThemeManager application resource.
        /// </summary>
        private Binding _separatingRuleBinding = new Binding {
            Path = new Microsoft.UI.Xaml.PropertyPath("SpectrumGray300Brush"),
            Source = Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]
        };

        private const int kSeparatingRuleHeight = 1;

        public TableView(List<RelativePanel> tableViewContentItems)
        {
            this.InitializeComponent();

            PopulateTableViewWithContentItems(tableViewContentItems);
        }

        private void PopulateTableViewWithContentItems(List<RelativePanel> tableViewContentItems)
        {
            int contentItemCount = tableViewContentItems.Count;
            // An empty list adds nothing here, which also keeps the last-item index below from
            // becoming -1.
            if (contentItemCount == 0)
                return;
            // The loop stops one item early so rules fall only between rows; three items give
            // item, rule, item, rule, item.
            for(int index = 0; index < contentItemCount - 1; ++index)
            {
                Border separatingRule = new Border();
                // Thickness(1) sets all four sides to 1.
                separatingRule.BorderThickness = new Microsoft.UI.Xaml.Thickness(kSeparatingRuleHeight);
                separatingRule.SetBinding(Border.BorderBrushProperty,
                    _separatingRuleBinding);

                _table.Children.Add(tableViewContentItems[index]);
                _table.Children.Add(separatingRule);
            }
            _table.Children.Add(tableViewContentItems[contentItemCount - 1]);
        }
    }
}
