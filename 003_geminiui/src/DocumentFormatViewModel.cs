/*
 * Wraps one DocumentFormat for display in a format picker cell and raises PropertyChanged so bound
 * UI can follow changes. The constructor reads the format once through FormatStringsHelper and
 * FormatIconHelper and fixes the get-only display strings and visibilities for the object's
 * lifetime. Only IsSelected, DisplayIcon, AutomationName, Index and IconWidth can change later.
 * UpdateDisplayIcon and UpdateWidth are the methods that change them after construction.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    public sealed class DocumentFormatViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Held so UpdateDisplayIcon can ask FormatIconHelper for a new icon from the same format,
        /// and so GetDocumentFormat can return it.
        /// </summary>
        private readonly DocumentFormat _documentFormat;
        private UIElement _displayIcon;
        private bool _isSelected;
        private int _index;
        private double _iconWidth;
        private String _automationName;

        public event PropertyChangedEventHandler PropertyChanged;

        public Visibility CustomIconVisibility { get; }
        public Visibility DropdownVisibility { get; }
        public Visibility PpiVisibility { get; }
        public Visibility SizeVisibility { get; }
        /// <summary>
        /// Each settable property raises PropertyChanged on every set, even when the value is
        /// unchanged.
        /// </summary>
        public bool IsSelected { get => _isSelected; set { _isSelected = value; NotifyPropertyChanged(); } }
        public UIElement DisplayIcon { get => _displayIcon; set { _displayIcon = value; NotifyPropertyChanged(); } }
        public double CustomIconHeight { get; }
        public double CustomIconWidth { get; }
        public string DisplayName { get; }
        public string DisplaySize { get; }
        public string DisplayPixelsPerUnit { get; }
        public String AutomationID { get; }
        public String AutomationName { get => this._automationName; set { this._automationName = value; NotifyPropertyChanged(); } }
        public int Index { get => _index; set { _index = value; NotifyPropertyChanged(); } }
        public double IconWidth { get => _iconWidth; set { _iconWidth = value; NotifyPropertyChanged(); } }

        public DocumentFormat GetDocumentFormat()
        {
            return _documentFormat;
        }

        public DocumentFormatViewModel(DocumentFormat documentFormat, int index, Visibility dropdownVisibility = Visibility.Visible, bool isSelected = false)
        {
            _documentFormat = documentFormat;
            Index = index;
            DisplayName = documentFormat.DisplayName;
            // Get-only properties set here never raise PropertyChanged, so they keep the format's
            // values from construction.
            DisplaySize = FormatStringsHelper.StringForDisplaySizeForFormat(documentFormat);
            DisplayPixelsPerUnit = FormatStringsHelper.StringForDisplayPPUnitForFormat(documentFormat);
            DisplayIcon = FormatIconHelper.GetIconForFormat(documentFormat, isSelected);
            // The icon above was chosen with the isSelected argument, but IsSelected itself still
            // starts false here.
            IsSelected = false;
            this.IconWidth = 106;
            // A null icon from FormatIconHelper switches the cell to the custom icon at 30 by 30.
            // Otherwise CustomIconHeight and CustomIconWidth stay at 0.
            if (DisplayIcon == null)
            {
                CustomIconVisibility = Visibility.Visible;
                CustomIconHeight = 30;
                CustomIconWidth = 30;
            }
            else
            {
                CustomIconVisibility = Visibility.Collapsed;
            }
            this.AutomationID = "GEMUIFormatPickerCell" + index.ToString();
            // The name, size, unit, pixels per inch and resolution unit are joined with no
            // separators between them.
            this.AutomationName = documentFormat.DisplayName + documentFormat.Size.ToString() + documentFormat.Unit.ToString() + documentFormat.PixelsPerInch.ToString() + documentFormat.ResolutionUnit.ToString();
            this.DropdownVisibility = dropdownVisibility;
            // Pixel-based formats hide the pixels-per-unit text. A custom size then hides both
            // size and PPI, overriding this line.
            this.PpiVisibility = documentFormat.Unit != FormatUnit.Pixels ? Visibility.Visible : Visibility.Collapsed;
            SizeVisibility = Visibility.Visible;
            if (documentFormat.IsCustomSize)
            {
                this.SizeVisibility = this.PpiVisibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// CallerMemberName fills in the name of the calling property's setter, so each setter
        /// reports its own property.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void UpdateDisplayIcon(bool isSelected)
        {
            DisplayIcon = FormatIconHelper.GetIconForFormat(_documentFormat, isSelected);
            // Sets the icon first and then IsSelected, so listeners get two notifications in that
            // order.
            this.IsSelected = isSelected;
        }

        public void UpdateWidth(double presetWidth)
        {
            this.IconWidth = presetWidth;
        }
    }
}
