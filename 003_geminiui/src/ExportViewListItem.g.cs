namespace gemini_ui
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    public sealed partial class ExportViewListItem : global::Microsoft.UI.Xaml.Controls.ListViewItem
    {
        public ExportViewListItem()
        {
            InitializeComponent();
            Style = Resources["SelectorItemStyle"] as Microsoft.UI.Xaml.Style;
            SeparatingBorderProperty = Visibility.Collapsed;
        }

        private static readonly global::Microsoft.UI.Xaml.DependencyProperty SecondaryContent =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                "SecondaryContentProperty", 
                typeof(global::System.String), 
                typeof(global::gemini_ui.ExportViewListItem), 
                new global::Microsoft.UI.Xaml.PropertyMetadata(null));

        private static readonly global::Microsoft.UI.Xaml.DependencyProperty SourceProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                "Source", 
                typeof(global::System.Uri), 
                typeof(global::gemini_ui.ExportViewListItem), 
                new global::Microsoft.UI.Xaml.PropertyMetadata(null));

        public static readonly global::Microsoft.UI.Xaml.DependencyProperty SeparatingBorder =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                "SeparatingBorderProperty", 
                typeof(global::Microsoft.UI.Xaml.Visibility), 
                typeof(global::gemini_ui.ExportViewListItem), 
                new global::Microsoft.UI.Xaml.PropertyMetadata(null));

        private static readonly global::Microsoft.UI.Xaml.DependencyProperty MenuItemTypeProperty =
            global::Microsoft.UI.Xaml.DependencyProperty.Register(
                "MenuItemType", 
                typeof(global::System.Int32), 
                typeof(global::gemini_ui.ExportViewListItem), 
                new global::Microsoft.UI.Xaml.PropertyMetadata(null));

        public global::Microsoft.UI.Xaml.Visibility SeparatingBorderProperty
        {
            set
            {
                SetValue(SeparatingBorder, value);
            }
        }
        public global::System.String SecondaryContentProperty
        {
            get
            {
                return ((global::System.String)GetValue(SecondaryContent));
            }
            set
            {
                SetValue(SecondaryContent, value);
            }
        }

        public global::System.Uri Source
        {
            get
            {
                return ((global::System.Uri)GetValue(SourceProperty));
            }
            set
            {
                SetValue(SourceProperty, value);
            }
        }

        public global::System.Int32 MenuItemType
        {
            get
            {
                return ((global::System.Int32)GetValue(MenuItemTypeProperty));
            }
            set
            {
                SetValue(MenuItemTypeProperty, value);
            }
        }
    }
}
