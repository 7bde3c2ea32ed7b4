/*
 * Hosts SpectrumActionButton items and keeps a list of selected item indices that decides which
 * buttons are checked. On load each item becomes a quiet toggle button wired to the group's click
 * and toggle handlers. A click updates the index list according to Variant, raises
 * SelectionChanged with that list, then pushes the list back onto every button's IsChecked. A
 * toggle a button makes on its own is followed by the same push, so the list, not the buttons,
 * holds the selection. SelectButton and ClearSelection change the list from code.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;

namespace Adobe.SpectrumComponents.ThirdParty
{
    /// <summary>
    /// A ToggleGroup consists of several toggle buttons, with different behaviours depending on the variant
    /// you set.
    /// </summary>
    public sealed class SpectrumToggleGroup : ItemsControl
    {
        /// <summary>
        /// Defaults to Single and has no change callback, so a new Variant only affects later
        /// clicks and leaves the current selection as it is.
        /// </summary>
        internal static readonly DependencyProperty VariantProperty =
            DependencyProperty.Register(
                nameof(Variant),
                typeof(SpectrumToggleGroupVariant),
                typeof(SpectrumToggleGroup),
                new PropertyMetadata(SpectrumToggleGroupVariant.Single));

        /// <summary>
        /// Changing IsQuiet swaps the control's Style between the quiet and default resources and
        /// reapplies the template.
        /// </summary>
        internal static readonly DependencyProperty IsQuietProperty =
            DependencyProperty.Register(
                nameof(IsQuiet),
                typeof(bool),
                typeof(SpectrumToggleGroup),
                new PropertyMetadata(false, (d, e) =>
                {
                    var group = (d as SpectrumToggleGroup);
                    group.UpdateStyle();
                }));

        /// <summary>
        /// Indices into Items, kept in the order they were selected; SelectionChanged handlers
        /// receive this same list instance.
        /// </summary>
        private IList<int> selectedIndices;
        private SpectrumWeakEvent<SpectrumToggleSelectionChangeEventHandler> _selectionChanged =
            new SpectrumWeakEvent<SpectrumToggleSelectionChangeEventHandler>();

        public SpectrumToggleGroup()
        {
            this.DefaultStyleKey = typeof(SpectrumToggleGroup);
            selectedIndices = new List<int>();
            Loaded += OnLoaded;
        }

        /// <summary>
        /// Handlers are removed before they are added, so repeated Loaded events leave each button
        /// with a single subscription. Items already checked at load are recorded, so their initial
        /// IsChecked values seed the selection.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < Items.Count; ++i) {
                SpectrumActionButton button = (Items.ElementAt(i)) as SpectrumActionButton;
                button.ActionClick -= OnActionButtonClicked;
                button.Checked -= OnActionButtonToggled;
                button.Unchecked -= OnActionButtonToggled;
                button.ActionClick += OnActionButtonClicked;
                button.Checked += OnActionButtonToggled;
                button.Unchecked += OnActionButtonToggled;

                button.Variant = SpectrumActionButtonVariant.Toggle;
                button.IsQuiet = true;
                if (button.IsChecked.Value && !selectedIndices.Contains(i))
                {
                    selectedIndices.Add(i);
                }
            }
        }

        public event SpectrumToggleSelectionChangeEventHandler? SelectionChanged
        {
            add { _selectionChanged.AddHandler(value); }
            remove { _selectionChanged.RemoveHandler(value); }
        }

        public SpectrumToggleGroupVariant Variant
        {
            get { return (SpectrumToggleGroupVariant)GetValue(VariantProperty); }
            set { SetValue(VariantProperty, value); }
        }

        public bool IsQuiet
        {
            get { return (bool)GetValue(IsQuietProperty); }
            set { SetValue(IsQuietProperty, value); }
        }

        private void UpdateStyle()
        {
            if (IsQuiet)
            {
                Style = SpectrumResourceProvider.GetValue("SpectrumToggleQuietStyle") as Style;
            }
            else
            {
                Style = SpectrumResourceProvider.GetValue("SpectrumToggleDefaultStyle") as Style;
            }
            ApplyTemplate();
        }

        /// <summary>
        /// Example with Boolean and selection {2}: clicking item 2 clears the list and leaves it
        /// empty, while clicking item 1 gives {1}. With Multiple and {0, 2}, clicking 2 gives {0}.
        /// With Single, clicking an already selected item keeps it selected.
        /// </summary>
        private void OnActionButtonClicked(object sender, RoutedEventArgs e)
        {
            SpectrumActionButton button = (SpectrumActionButton)sender;
            int index = Items.IndexOf(button);

            bool isAlreadySelected = selectedIndices.Contains(index);

            switch (Variant)
            {
                case SpectrumToggleGroupVariant.Boolean:
                    selectedIndices.Clear();
                    if (!isAlreadySelected)
                    {
                        selectedIndices.Add(index);
                    }
                    break;
                case SpectrumToggleGroupVariant.Multiple:
                    if (!isAlreadySelected)
                    {
                        selectedIndices.Add(index);
                    }
                    else
                    {
                        selectedIndices.Remove(index);
                    }
                    break;
                case SpectrumToggleGroupVariant.Single:
                default:
                    selectedIndices.Clear();
                    selectedIndices.Add(index);
                    break;
            }

            // Handlers see the new list before the buttons are brought into line with it.
            _selectionChanged?.Raise(this, selectedIndices);

            SyncButtonsState();
        }

        /// <summary>
        /// Reverts any IsChecked change that disagrees with selectedIndices.
        /// </summary>
        private void OnActionButtonToggled(object sender, RoutedEventArgs e)
        {
            SyncButtonsState();
        }

        /// <summary>
        /// Makes each button's IsChecked match whether its index is in the list. Setting IsChecked
        /// can raise Checked or Unchecked, which calls back into this method; that nested pass
        /// flips only the buttons that still differ.
        /// </summary>
        private void SyncButtonsState()
        {
            for (int i = 0; i < Items.Count; ++i)
            {
                SpectrumActionButton button = (Items.ElementAt(i)) as SpectrumActionButton;
                if (selectedIndices.Contains(i) != button.IsChecked)
                {
                    button.IsChecked = !button.IsChecked;
                }
            }
        }

        /// <summary>
        /// Out-of-range indices are ignored. The index is added without consulting Variant or
        /// clearing other indices, and no SelectionChanged is raised.
        /// </summary>
        public void SelectButton(int index)
        {
            if (index < 0 || index >= Items.Count)
            {
                return;
            }

            if (!selectedIndices.Contains(index))
            {
                selectedIndices.Add(index);
                SyncButtonsState();
            }
        }

        /// <summary>
        /// Unchecks every button through the sync, and raises no SelectionChanged.
        /// </summary>
        public void ClearSelection()
        {
            selectedIndices.Clear();
            SyncButtonsState();
        }
    }
}
