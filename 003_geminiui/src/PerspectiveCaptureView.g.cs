using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public struct CaptureListItem
    {
        public global::System.Uri ImageSource { get; set; }

        public string Name { get; set; }

        public string AutomationName { get; set; }
    }
}

namespace gemini_ui
{
    public sealed partial class PerspectiveCaptureView : Microsoft.UI.Xaml.Controls.UserControl
    {
        private global::System.Collections.ObjectModel.ObservableCollection<object> CaptureItems;

        public event PerspectiveCaptureOptionSelected PerspectiveCaptureOptionSelectedEvent;
        
        public PerspectiveCaptureView()
        {
            this.InitializeComponent();
            this.CaptureItems = new global::System.Collections.ObjectModel.ObservableCollection<object>();
            this.AddCaptureList();
        }
        
        private void AddCaptureList()
        {
            CaptureItems.Add(new CaptureListItem
            {
                ImageSource = new System.Uri("ms-appx:///Assets/Tools/Tool_image_import.png"),
                Name = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_CAPTURE_IMAGE_LABEL"),
                AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_CAPTURE_IMAGE_AUTOMATION_NAME_LABEL"),
            });

            CaptureItems.Add(new CaptureListItem
            {
                ImageSource = new System.Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_Layers_22_N.png"),
                Name = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_CAPTURE_LAYER_LABEL"),
                AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_CAPTURE_LAYER_AUTOMATION_NAME_LABEL"),
            });

            CaptureItems.Add(new CaptureListItem
            {
                ImageSource = new System.Uri("ms-appx:///gemini_ui/Assets/Home/S_Document_22_N.png"),
                Name = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_CAPTURE_LAYER_DOCUMENT"),
                AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_CAPTURE_DOCUMENT_AUTOMATION_NAME_LABEL"),
            });
        }

        /// <summary>
        /// Raises the perspective capture option selected event for the clicked item
        /// </summary>
        /// <param name="sender">The list view whose item was clicked</param>
        /// <param name="e">The click event data holding the clicked item</param>
        private void CaptureItemClick(object sender, Microsoft.UI.Xaml.Controls.ItemClickEventArgs e)
        { 
            int clickedItemIndex = CaptureItems.IndexOf(e.ClickedItem);
            PerspectiveCaptureButtonType buttonType = (PerspectiveCaptureButtonType)clickedItemIndex;

            PerspectiveCaptureOptionSelectedEvent?.Invoke(buttonType, ((sender as ListView).ItemsPanelRoot.Children[clickedItemIndex] as FrameworkElement));
        }
    }
}
