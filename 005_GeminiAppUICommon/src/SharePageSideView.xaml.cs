using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public delegate void ShowMotionExportViewHandler(ExportFormat format, Preset preset, Transparency GIFTransparency, uint numberOfLoops, string fileName);

    public enum SharePageSideViewButtonType
    {
        SharePageButtonTypeQuickExport,
        SharePageButtonTypeExportAsPNG,
        SharePageButtonTypeTimelapse,
        SharePageButtonTypeMotion
    }

    /// <summary>
    /// The side view's delegate; the side view holds it for its owner and calls nothing on it.
    /// </summary>
    public interface ISharePageSideViewInterface
    {
    }

    /// <summary>
    /// Hosts a ListView with a list of Sharing options such as: "Quick Export", "Export As...", "Motion/Timelapse"
    /// </summary>
    public sealed partial class SharePageSideView : UserControl
    {
        IList<SharePageListItem> _listItems;
        IList<SideBarButtonInformation> _buttonsInfo;
        string _documentName;
        public ISharePageSideViewInterface sharePageSideViewDelegate { get; set; }
        ExportViewContainer _exportView;
        MotionViewContainer _motionExportView;
        public WriteableBitmap bitmapToExport { get; set; }
        BridgeContainer _bridgeContainer;

        public event ShowTimelapseExportViewHandler ShowTimelapseView;
        public event ShowMotionExportViewHandler ShowMotionView;

        /// <summary>
        /// Creates a new object that is a list view of the given "buttons". It requires the document name in order to propogate it to sub-views.
        /// </summary>
        public SharePageSideView(IList<SideBarButtonInformation> buttons, string documentName, BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();

            _buttonsInfo = buttons;
            _listItems = new List<SharePageListItem>();
            _documentName = documentName;
            _bridgeContainer = bridgeContainer;

            // this creates the export view, but does not add it to the grid view of the control yet
            _exportView = new ExportViewContainer(documentName, _bridgeContainer);

            // creates the motion export view, but does not add it to the grid yet
            _motionExportView = new MotionViewContainer(documentName, _bridgeContainer);


            // adds items to the buttons that will be used to present the UI
            foreach (SideBarButtonInformation button in buttons)
            {
                SharePageListItem sharePageListItem = new SharePageListItem(button);
                _listItems.Add(sharePageListItem);
            }

            // Event handlers on the two sub-views are attached on Loaded and detached on Unloaded,
            // so a control that is removed and added again subscribes exactly once each time.
            this.Loaded += this.SharePageSideViewLoaded;
            this.Unloaded += this.SharePageSideViewUnloaded;
        }

        private void SharePageSideViewUnloaded(object sender, RoutedEventArgs e)
        {
            _exportView.BackButtonClicked -= ShowShareSideView;
            _motionExportView.BackButtonClicked -= ShowSideViewMotion;
            _motionExportView.ShowMotionPreview -= GeneratePreview;
        }
            
        private void SharePageSideViewLoaded(object sender, RoutedEventArgs e)
        {
            _exportView.BackButtonClicked += ShowShareSideView;
            _motionExportView.BackButtonClicked += ShowSideViewMotion;
            _motionExportView.ShowMotionPreview += GeneratePreview;     
        }

        private async void ListViewItemClick(object sender, ItemClickEventArgs e)
        {
            // The clicked element is the content inside a SharePageListItem, so its Parent is the
            // list item; its position in _listItems matches _buttonsInfo because both lists were
            // filled in the same order in the constructor.
            SharePageListItem item = (SharePageListItem)((FrameworkElement)e.ClickedItem).Parent;
            int index = _listItems.IndexOf(item);
            // A button type not handled below falls through to default and does nothing.
            switch (_buttonsInfo[index].buttonType)
            {
                case SharePageSideViewButtonType.SharePageButtonTypeQuickExport:
                    {
                        ShareEventsBridge.reportShareSheetQuickExportClick();
                        var exportUtilities = new ExportUtilities();
                        // Leading whitespace is trimmed from the document name before it becomes
                        // the saved file name; the format comes from the quick export setting and
                        // the quality is always "High".
                        await exportUtilities.SaveToDevice(_documentName.TrimStart(),
                            AppSettingsBridge.GetQuickExportDefaultFileFormat(),
                            "High",
                            _bridgeContainer);
                        break;
                    }

                case SharePageSideViewButtonType.SharePageButtonTypeExportAsPNG:
                    {
                        ShareEventsBridge.reportShareSheetExportAsClick();
                        ExportAsView();
                        break;
                    }

                case SharePageSideViewButtonType.SharePageButtonTypeTimelapse:
                    {
                        ShareEventsBridge.reportShareSheetTimelapseExportClick();
                        // Invoked without a null check, so this throws if nothing has subscribed
                        // to ShowTimelapseView.
                        ShowTimelapseView();
                        break;
                    }

                case SharePageSideViewButtonType.SharePageButtonTypeMotion:
                    {
                        ShareEventsBridge.reportShareSheetMotionExportClick();
                        ShowMotionExportView();
                        break;
                    }
                default:
                    break;
            }

        }

        /// <summary>
        /// Forwards to each option panel that was shown, so that each keeps its own export choices.
        /// A panel never added has not read the stored choices, so it leaves them as they are.
        /// </summary>
        public void PreserveExportAsSetting()
        {
            if (this._grid.Children.Contains(_exportView))
            {
                _exportView.PreserveExportAsSetting();
            }
            if (this._grid.Children.Contains(_motionExportView))
            {
                _motionExportView.PreserveMotionExportAsSetting();
            }
        }

        /// <summary>
        /// Returns from the export options panel to the list; focus is moved back to the list so
        /// keyboard users do not lose their place.
        /// </summary>
        void ShowShareSideView()
        {
            this._sideBarListView.Visibility = Visibility.Visible;
            this._exportView.Visibility = Visibility.Collapsed;
            this._sideBarListView.Focus(FocusState.Programmatic);
        }

        void ShowSideViewMotion()
        {
            this._sideBarListView.Visibility = Visibility.Visible;
            this._motionExportView.Visibility = Visibility.Collapsed;
            this._sideBarListView.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Passes the motion panel's preview request on to whoever listens on ShowMotionView;
        /// nothing happens if no one has subscribed.
        /// </summary>
        void GeneratePreview(ExportFormat format, Preset preset, Transparency GIFTransparency, uint numberOfLoops, string fileName)
        {
            ShowMotionView?.Invoke(format, preset, GIFTransparency, numberOfLoops, fileName);
        }

        /// <summary>
        /// Hides the current share sheet and shows the export options
        /// </summary>
        void ExportAsView()
        {
            this._sideBarListView.Visibility = Visibility.Collapsed;

            // The panel is added to the grid on first use and only shown and hidden after that, so
            // its settings last between visits. Focus is set only when the panel is already in the
            // tree; on the first add it has not loaded yet.
            if (this._grid.Children.Contains(_exportView))
            {
                this._exportView.Visibility = Visibility.Visible;
                this._exportView.SetFocusOnExportView();
            }
            else
            {
                _grid.Children.Add(_exportView);
            }
        }

         /// <summary>
         /// Hides the current share sheet and shows the motion export options
         /// </summary>
         void ShowMotionExportView()
         {
            this._sideBarListView.Visibility = Visibility.Collapsed;

            // Same lazy-add rule as ExportAsView, applied to the motion export panel.
            if (this._grid.Children.Contains(_motionExportView))
            {
                this._motionExportView.Visibility = Visibility.Visible;
                this._motionExportView.SetFocusOnExportView();
            }
            else
            {
                _grid.Children.Add(_motionExportView);
            }
         }
    }
}
