/*
 * Shows option groups as checkmark select lists separated by dividers, plus an anti-alias switch
 * with a header. The constructor only stores the groups, title and switch state; the controls are
 * filled in when Loaded runs. Loaded builds the lists on first use and otherwise re-subscribes
 * their click handlers, which Unloaded removes, so each list is subscribed once while shown. A
 * click in any list is raised again as ItemClick with its group index and item index, and flipping
 * the switch raises AntiAliasToggleEvent.
 */
using gemini_ui.selectList;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Adobe.SpectrumComponents.Controls;

using System.Collections.Generic;

namespace gemini_ui
{
    public sealed partial class SelectionBarMoreOptions : UserControl
    {
        public event SelectItemClickedHandler? ItemClick;
        public event AntiAliasToggleHandler? AntiAliasToggleEvent;

        /// <summary>
        /// Each inner list becomes one SelectList, and its position here is the group index
        /// reported by ItemClick.
        /// </summary>
        private List<List<SelectListOption>> _optionGroups;
        /// <summary>
        /// Kept in the same order as the lists in the panel, so IndexOf on a clicked list gives its
        /// group index.
        /// </summary>
        private List<SelectList> _selectLists = new List<SelectList>();

        private string _titleText;

        private string _antiAliasHeader;
        /// <summary>
        /// Updated on every toggle, so a later Loaded restores the user's last choice rather than
        /// the constructor value.
        /// </summary>
        private bool _antiAliasSwitchValue;
        private bool _antiAliasSwitchEnabled;

        public SelectionBarMoreOptions(
                List<List<SelectListOption>> groupOptions,
                string titleText,
                string antiAliasHeader,
                bool antiAliasSwitchValue,
                bool antiAliasSwitchEnabled
        )
        {
            InitializeComponent();

            _optionGroups = groupOptions;
            _titleText = titleText;
            _antiAliasHeader = antiAliasHeader;
            _antiAliasSwitchValue = antiAliasSwitchValue;
            _antiAliasSwitchEnabled = antiAliasSwitchEnabled;
            Loaded += SelectionBarMoreOptionsLoaded;
            Unloaded += SelectionBarMoreOptionsUnloaded;
        }

        private void SelectionBarMoreOptionsLoaded(object sender, RoutedEventArgs e)
        {
            // Groups are inserted in ascending order so each computed slot already exists; when
            // Loaded runs again the existing lists are kept and their handlers attached again.
            if (_selectLists.Count == 0)
            {
                for (var list = 0; list < _optionGroups.Count; list++)
                {
                    InsertListAtIndex(_optionGroups[list], list);
                }
            }
            else
            {
                foreach (var selectList in _selectLists)
                {
                    selectList.ItemClick += SelectListOptionClick;
                }
            }

            _title.Text = _titleText;

            _textAntiAliasHeader.Text = _antiAliasHeader;
            // The header is drawn at half opacity whenever the switch is disabled.
            _textAntiAliasHeader.Opacity = _antiAliasSwitchEnabled == true ? 1 : 0.5;
            _antiAliasSwitch.IsOn = _antiAliasSwitchValue;
            _antiAliasSwitch.IsEnabled = _antiAliasSwitchEnabled;
        }

        private void SelectionBarMoreOptionsUnloaded(object sender, RoutedEventArgs e)
        {
            foreach (var selectList in _selectLists)
            {
                selectList.ItemClick -= SelectListOptionClick;
            }
        }

        private void SpectrumToggleSwitchToggled(object sender, RoutedEventArgs e)
        {
            _antiAliasSwitchValue = _antiAliasSwitch.IsOn;
            AntiAliasToggleEvent?.Invoke(_antiAliasSwitch.IsOn);
        }

        private void InsertListAtIndex(List<SelectListOption> optionList, int index)
        {
            var selectList = new SelectList(optionList, null, SelectListItemSelectedIndicatorType.CheckMark);
            selectList.Width = 256;
            _selectLists.Insert(index, selectList);
            selectList.ItemClick += SelectListOptionClick;

            // Each group takes two panel slots after the first child: its list, then its divider.
            // For index 1 the list goes to slot 3 and the divider to slot 4.
            _baseStackPanel.Children.Insert(2 * index + 1, selectList);

            var dividerBar = new SpectrumDivider();
            dividerBar.Height = 1;
            dividerBar.HorizontalAlignment = HorizontalAlignment.Stretch;
            dividerBar.Margin = new Microsoft.UI.Xaml.Thickness(16, 0, 16, 0);
            // The divider color is bound to the SpectrumGray300Brush property of the ThemeManager
            // application resource.
            var dividerBarBinding = new Microsoft.UI.Xaml.Data.Binding
            {
                Path = new PropertyPath("SpectrumGray300Brush"),
                Source = Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]
            };
            dividerBar.SetBinding(Panel.BackgroundProperty, dividerBarBinding);
            _baseStackPanel.Children.Insert(2 * index + 2, dividerBar);
        }

        private void SelectListOptionClick(SelectList selectList, int index)
        {
            // For example, a click on item 2 of the second list raises ItemClick with group 1 and
            // item 2.
            ItemClick?.Invoke(this, _selectLists.IndexOf(selectList), index);
        }
    }
}
