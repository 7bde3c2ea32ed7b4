/*
 * Builds a panel of selectable option lists, one SelectList per option group, separated by themed
 * dividers, with an optional title above them. The constructor creates each list through
 * InsertListAtIndex and subscribes to its item-click and header-checkbox events. Those events are
 * re-raised as this view's own events, tagged with the list's position in _selectLists. Unloaded
 * detaches the handlers, and Loaded reattaches them and focuses the first list, so the view can be
 * removed and shown again without duplicate notifications.
 */
using gemini_ui.selectList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui.layers
{
    public sealed partial class LayerActionsView : StackPanel, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event LayerActionsViewListClickHandler LayerActionsViewListClickEvent;
        public event LayerActionsViewCheckboxClickHandler LayerActionsViewCheckboxClickEvent;

        private bool _showTitle;

        /// <summary>
        /// The groups passed to the constructor. Their Count decides which lists get a divider
        /// after them, so it must already include every group before any list is inserted.
        /// </summary>
        private List<List<SelectListOption>> _optionGroups;

        private bool ShowTitle { 
            get => _showTitle;
            set { 
                if(ShowTitle != value) {
                    _showTitle = value;
                    NotifyPropertyChanged();
                }
            } 
        }

        /// <summary>
        /// Lists in display order. A list's position here is the index that both forwarded events
        /// report.
        /// </summary>
        private List<SelectList> _selectLists = new List<SelectList>();

        //description is a list of lists of options, group headers is optional to use them. 
        public LayerActionsView(List<List<SelectListOption>> optionGroups, string title, List<SelectListHeader> groupHeaders = null, string identifier = null)
        {
            InitializeComponent();

            _optionGroups = optionGroups;
            _titleTextField.Text = title;
            // Only the exact empty string hides the title, so a null title also sets this to true.
            ShowTitle = title != "";

            for (int i  = 0; i < _optionGroups.Count; i++)
            {
                SelectListHeader header = null;

                // Headers are matched to groups by position. A group beyond the end of a shorter
                // header list gets a null header, and so does every group when no headers are
                // given.
                if(groupHeaders != null && groupHeaders.Count > i) { 
                 header = groupHeaders[i];
                }
                InsertListAtIndex(_optionGroups[i], i, header, identifier);
            }

            Loaded += LayerActionsViewLoaded;
            Unloaded += LayerActionsViewUnloaded;
        }
        
        private void LayerActionsViewUnloaded(object sender, RoutedEventArgs e)
        {
            // Handlers are detached on unload. The lists are kept, and Loaded attaches the
            // handlers again when the view comes back.
            foreach(var selectList in _selectLists)
            {
                selectList.ItemClick -= SelectListItemClick;
                selectList.HeaderCheckboxToggled -= SelectListHeaderCheckboxToggled;
            }
        }


        void LayerActionsViewLoaded(object sender, RoutedEventArgs e)
        {
            foreach(var selectList in _selectLists)
            {
                // Removing before adding keeps one subscription per list. The constructor has
                // already subscribed, so on the first Loaded a plain += would raise each click
                // twice.
                selectList.ItemClick -= SelectListItemClick;
                selectList.ItemClick += SelectListItemClick;
                selectList.HeaderCheckboxToggled -= SelectListHeaderCheckboxToggled;
                selectList.HeaderCheckboxToggled += SelectListHeaderCheckboxToggled;
            }

            if (_selectLists.Count > 0)
            {
                _selectLists[0].Focus(FocusState.Programmatic);
            }
        }

        public void UpdateOptionsGroup(List<SelectListOption> optionsList, int index)
        {
            // Only the stored groups change here; no SelectList is created. Later
            // InsertListAtIndex calls do read the new Count for their divider check.
            _optionGroups.Insert(index, optionsList);
        }
        public void InsertListAtIndex(List<SelectListOption> optionList, int index, SelectListHeader listHeader = null, string identifier = null)
        {
            // select list component
            var selectList = new SelectList(optionList, listHeader, SelectListItemSelectedIndicatorType.CheckMark);
            _selectLists.Insert(index, selectList);
            selectList.ItemClick += SelectListItemClick;
            selectList.HeaderCheckboxToggled += SelectListHeaderCheckboxToggled;
            selectList.Identifier = identifier;
            // Lists take the even panel positions and dividers take the odd positions after them.
            // For three groups, list 0 goes at 0, a divider at 1, list 1 at 2, a divider at 3, and
            // list 2 at 4 with no divider, because 2 equals Count minus 1.
            _optionsStackPanel.Children.Insert(2 *index, selectList);

            // if this isn't the last list insert the divider, otherwise skip
            if(index < _optionGroups.Count-1)
            {
                // divider
                var theme_manager_gray300_brush = new Microsoft.UI.Xaml.Data.Binding() { Path = new PropertyPath("SpectrumGray300Brush"), Source = Application.Current.Resources["ThemeManager"] };
                var spectrumDivider = new Adobe.SpectrumComponents.Controls.SpectrumDivider();
                spectrumDivider.Height = 1;
                spectrumDivider.HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
                spectrumDivider.Margin = new Thickness(16, 0, 16, 0);
                // The divider background is bound to the SpectrumGray300Brush property of the
                // application's ThemeManager resource rather than being set once as a fixed brush.
                spectrumDivider.SetBinding(Panel.BackgroundProperty, theme_manager_gray300_brush);
                _optionsStackPanel.Children.Insert(2 * index +1, spectrumDivider);
            }
        }

        private void SelectListHeaderCheckboxToggled(SelectList selectList, bool isChecked)
        {
            // The list's position in _selectLists is reported in place of the list itself.
            LayerActionsViewCheckboxClickEvent?.Invoke(_selectLists.IndexOf(selectList), isChecked);
        }

        private void SelectListItemClick(SelectList selectList, int index)
        {
            // The handler receives the list itself, its position in _selectLists and the clicked
            // item index. IndexOf gives -1 for a list that is not in _selectLists.
            LayerActionsViewListClickEvent?.Invoke(selectList, _selectLists.IndexOf(selectList), index);
        }


        void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
