/*
 * Builds a horizontal row of tool buttons for one ToolBarGroup and reports which tool the user
 * picks. Each group child becomes a 48x48 SpectrumTool whose Tag is its index. The child at
 * SelectedChildIndex gets the "SelectedButton" style and the rest get "TransparentButton". Buttons
 * are created in the constructor, but click handlers are only attached on Loaded and removed on
 * Unloaded, which also clears the buttons. A click looks the item up by the button's Tag and
 * raises GroupToolSelectedEvent with it.
 */
using gemini_ui.tool_bar;
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Input;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui.tool_bar
{
    //
    // Class that implements a row shown by GroupView
    //
    public sealed partial class ToolBarGroupView : StackPanel
    {
        private ToolBarGroup _group;

        /// <summary>
        /// The group is stored before the buttons are built, because InitializeGroupViewContents
        /// reads _group.
        /// </summary>
        public ToolBarGroupView(ToolBarGroup group)
        {
            this.InitializeComponent();
            _group = group;
            this.InitializeGroupViewContents();
            Loaded += ToolBarGroupViewLoaded;
            Unloaded += ToolBarGroupViewUnloaded;
        }

        private void ToolBarGroupViewLoaded(object sender, RoutedEventArgs e)
        {
            // Rebuilding only when empty avoids adding a second set of buttons on the first load,
            // since the constructor already filled the row.
            if (_toolBarGroupView.Children.Count == 0)
            {
                this.InitializeGroupViewContents();
            }
            foreach (object child in _toolBarGroupView.Children)
            {
                (child as SpectrumTool).ToolClick += GroupButtonClicked;
            }
        }

        private void InitializeGroupViewContents()
        {
            // The selected item is found by reference, so its button is styled by object identity
            // rather than by position alone.
            var selectedItem = _group.Children[_group.SelectedChildIndex];

            foreach (var child in _group.Children)
            {
                var icon = ToolBarUtils.MakeToolIcon(child.IconPath);
                
                var groupChildView = new SpectrumTool
                {
                    Content = icon,
                    Width = 48,
                    Height = 48
                };

                // IndexOf uses reference equality here, so a ToolBarItem instance listed twice
                // gives both buttons the index of its first occurrence.
                groupChildView.Tag = _group.Children.IndexOf(child);

                if (child == selectedItem)
                {
                    // The style comes from this view's own Resources; a missing key leaves Style
                    // null because of the "as" cast.
                    groupChildView.Style = this.Resources["SelectedButton"] as Style;
                }
                else
                {
                    groupChildView.Style = this.Resources["TransparentButton"] as Style;
                }

                _toolBarGroupView.Children.Add(groupChildView);
            }
        }

        public event EventHandler<ToolBarItem> GroupToolSelectedEvent;

        private void GroupButtonClicked(object sender, RoutedEventArgs e)
        {
            // The Tag set when the buttons were built maps the button back to its item, e.g. the
            // third button has Tag 2 and resolves to Children[2].
            var index = (int)(sender as SpectrumTool).Tag;
            GroupToolSelectedEvent?.Invoke(sender, _group.Children[index]);
        }

        private void ToolBarGroupViewUnloaded(object sender, RoutedEventArgs e)
        {
            foreach (SpectrumTool child in _toolBarGroupView.Children)
            {
                child.ToolClick -= GroupButtonClicked;
            }
            // The buttons are built in the constructor and rebuilt on Loaded when the view is
            // empty, so a view loaded again after this Unloaded shows its tools.
            _toolBarGroupView.Children.Clear();
        }
    }
}
