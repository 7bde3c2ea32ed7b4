#pragma warning disable 1591
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.System;

namespace gemini_ui
{
    /// <summary>
    /// Data structure for a single entry in the keyboard shortcut map table.
    /// </summary>
    public class KeyboardShortcutData
    {
        /// <summary>
        /// Only Control, Menu (shown as "Alt") and Shift are rendered; other modifier flags are
        /// ignored in the displayed text.
        /// </summary>
        public VirtualKeyModifiers Modifiers { get; set; }
        public string Key { get; set; }
        public string Description { get; set; }
    };

    /// <summary>
    /// Keyboard shortcut map view.
    /// </summary>
    public sealed partial class KeyboardShortcutMap : Microsoft.UI.Xaml.Controls.UserControl, Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        // The system provides keyboard shortcut data.
        private IKeyboardShortcutMapDataSource _keyboardShortcutMapDataSource;

        // Table vertical spacing.
        private const int kHeaderToSectionsTopMargin = 9;
        private const int kSectionToSectionTopMargin = 24;

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyboardShortcutMap"/> class.
        /// </summary>
        public KeyboardShortcutMap(IKeyboardShortcutMapDataSource keyboardShortcutMapDataSource)
        {
            InitializeComponent();

            _keyboardShortcutMapDataSource = keyboardShortcutMapDataSource;
        }

        /// <summary>
        /// Event to indicate that the keyboard shortcut map has been closed.
        /// </summary>
        public event KeyboardShortcutMapClosedHandler KeyboardShortcutMapClosedEvent;

        /// <summary>
        /// Ties in xaml elements, then displays the table.
        /// </summary>
        private void KeyboardShortcutMapLoaded(object sender, RoutedEventArgs e)
        {
            // Subscribed on load and removed on unload so the overlay tracks window size only
            // while it is in the tree; without the unsubscribe, a control reloaded later would
            // receive duplicate resize calls.
            XamlRoot.Changed += XamlRootPropertyChanged;

            // Set the background to fill the window.
            _keyboardShortcutMapOverlayArea.Height = XamlUtils.PageHeight;
            // Sizing must precede building the table so the backdrop already fills the window when
            // the content is laid out.
            _keyboardShortcutMapOverlayArea.Width = XamlUtils.PageWidth;

            // Build the table
            DisplayTable();

            // Set focus.
            Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Displays the keyboard shortcut map.
        /// </summary>
        private void DisplayTable()
        {
            // Get the description of the various keyboard shortcuts.
            var mapData = _keyboardShortcutMapDataSource.GetKeyboardShortcutMap();

            // Populate UI with data.
            UIElement previousUIElement = _shortcutsHeaderLabel;
            // An empty map adds no sections and leaves only the header; an empty section still
            // adds a table with no rows.
            for (int tableSectionIndex = 0; tableSectionIndex < mapData.Count; tableSectionIndex++)
            {
                List<KeyboardShortcutData> tableSection = mapData[tableSectionIndex];
                List<RelativePanel> cells = new List<RelativePanel>();

                // Convert each row in to an item for a TableView.
                foreach (KeyboardShortcutData data in tableSection)
                {
                    var key = ConvertCommand(data);
                    var description = data.Description;
                    KeyboardShortcutTableViewCell tableViewCell = new KeyboardShortcutTableViewCell(key, description);
                    cells.Add(tableViewCell);
                }

                // Populate a TableView with the converted items
                TableView tableView = new TableView(cells);
                // Only the first section sits close to the header (9); every later section is
                // separated by 24, e.g. three sections get top margins 9, 24 and 24.
                int topOffset = tableSectionIndex == 0 ? kHeaderToSectionsTopMargin : kSectionToSectionTopMargin;
                tableView.Margin = new Thickness(0, topOffset, 0, 0);
                _contentsContainerPanel.Children.Add(tableView);

                // This TableView's layout is set relative to the previous UI element.
                RelativePanel.SetAlignLeftWithPanel(tableView, true);
                RelativePanel.SetAlignRightWithPanel(tableView, true);
                // Each section is anchored below the one before it, starting from the header
                // label, so sections stack in the order the data source returns them; a section
                // added without this anchor would overlap the header.
                RelativePanel.SetBelow(tableView, previousUIElement);
                previousUIElement = tableView;
            }
        }

        /// <summary>
        /// Compose a string to show a keyboard shortcut
        /// </summary>
        private string ConvertCommand(KeyboardShortcutData data)
        {
            string command = "";

            // Add keyboard modifier, if present.
            if ((data.Modifiers & VirtualKeyModifiers.Control) == VirtualKeyModifiers.Control)
            {
                command += "Control";
            }
            if ((data.Modifiers & VirtualKeyModifiers.Menu) == VirtualKeyModifiers.Menu)
            {
                // The separator is added only when something precedes it, so the string never
                // starts with " + ".
                if (command.Length > 0)
                {
                    command += " + ";
                }
                command += "Alt";
            }
            if ((data.Modifiers & VirtualKeyModifiers.Shift) == VirtualKeyModifiers.Shift)
            {
                if (command.Length > 0)
                {
                    command += " + ";
                }
                command += "Shift";
            }

            // Add key, prefixed by " + ", if any modifiers are present.
            if (command.Length > 0)
            {
                // With no modifiers the result is the bare key; Control with Shift and key "S"
                // gives "Control + Shift + S". Modifier order is always Control, Alt, Shift,
                // whatever order the flags were set in.
                command += " + ";
            }
            command += data.Key;

            return command;
        }

        /// <summary>
        /// Detaches from events.
        /// </summary>
        private void KeyboardShortcutMapUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        /// <summary>
        /// Fires an event (to close the map) when the map overlay is pressed.
        /// </summary>
        private void KeyboardShortcutMapOverlayAreaPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Backdrop presses reach here only when they land outside the inner map panel.
            KeyboardShortcutMapClosedEvent?.Invoke();
        }

        /// <summary>
        /// Prevents the overlay hanlder from being called when the map is pressed.
        /// </summary>
        private void KeyboardShortcutMapPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Marking the press handled stops it bubbling to the backdrop panel, so clicks inside
            // the map never close the overlay.
            e.Handled = true;
        }

        /// <summary>
        /// Fires an event (to close the map) when the map icon is pressed.
        /// </summary>
        private void CloseKeyboardShortcutMapIconClicked(object sender, RoutedEventArgs e)
        {
            KeyboardShortcutMapClosedEvent?.Invoke();
        }

        /// <summary>
        /// Called when the XamlRoot is changed, resizes UI elements.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            // Keeps the backdrop covering the whole window after a resize, matching the sizing
            // done on load.
            _keyboardShortcutMapOverlayArea.Height = XamlUtils.PageHeight;
            _keyboardShortcutMapOverlayArea.Width = XamlUtils.PageWidth;
        }
    }
}
#pragma warning restore 1591
