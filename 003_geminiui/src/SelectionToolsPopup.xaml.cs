/*
 * Shows a titled popup holding one option list and relays clicks on that list through its own
 * ItemClick event. The list is built on the first Loaded and kept in _selectLists. Later loads
 * only re-subscribe the handlers that Unloaded removed, so showing and hiding the popup does not
 * stack subscriptions. UpdateIconSource and UpdateSelectedItemInList both act on that first list.
 */
using System;
using System.Collections.Generic;
using gemini_ui.selectList;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;

namespace gemini_ui
{
    public sealed partial class SelectionToolsPopup : StackPanel
    {
        List<SelectListOption> _options;
        String _titleText;

        public event SelectionListItemClickedHandler ItemClick;
        List<SelectList> _selectLists = new List<SelectList>();

        public SelectionToolsPopup(List<SelectListOption> options, String titleText)
        {
            this.InitializeComponent();
            _options = options;
            _titleText = titleText;
            Loaded += SelectionToolsLoaded;
            Unloaded += SelectionToolsUnloaded;
        }

        private void SelectionToolsLoaded(object sender, RoutedEventArgs e)
        {
            // An empty collection means this is the first load, so the list is created here; on
            // later loads it already exists and needs only its handler back.
            if (_selectLists.Count == 0)
            {
                InsertListAtIndex(_options);
            }
            else
            {
                foreach (var list in _selectLists)
                {
                    list.ItemClick += SelectListOptionClick;
                }
            }
            _title.Text = _titleText;
        }

        private void SelectionToolsUnloaded(object sender, RoutedEventArgs e)
        {
            foreach (var list in _selectLists)
            {
                list.ItemClick -= SelectListOptionClick;
            }
        }

        public void UpdateIconSource(int index, BitmapImage source)
        {
            // Throws ArgumentOutOfRangeException if called before the first Loaded, because
            // _selectLists is empty until then.
            _selectLists[0].UpdateIconSource(index, source);
        }

        public void UpdateSelectedItemInList(int index)
        {
            _selectLists[0].SelectedIndex = index;
        }

        private void InsertListAtIndex(List<SelectListOption> optionList)
        {
            var selectList = new SelectList(optionList, null, SelectListItemSelectedIndicatorType.Border) { Width = 256 };
            _selectLists.Insert(0, selectList);
            selectList.ItemClick += SelectListOptionClick;
            // Position 1 places the list after the panel's first child.
            _baseStackPanel.Children.Insert(1, selectList);
        }

        private void SelectListOptionClick(SelectList selectList, int index)
        {
            // Both notifications are broadcast before ItemClick is raised, which passes this popup
            // as sender rather than the clicked SelectList.
            ViewNotifications.Notify("CLOSE_LEARN_ADORNMENTS_NOTIFICATION");
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            ItemClick?.Invoke(this, index);
        }
    }
}
