/*
 * Hosts a two-page image import picker inside a fixed-width container: a list of three import
 * options, and a library browser that slides in from the right when the third option is chosen.
 * Camera and file choices are passed out through ImportOptionSelectedEvent. Picks inside the
 * library browser are relayed unchanged through LibraryImageSelectedEvent. The container owns an
 * ImageLibrariesDataSource and keeps its selected collection in step with the library view in both
 * directions. Each option click also reports an analytics event whose subcategory depends on where
 * the panel was opened from. Page switches slide both pages horizontally by 256 inside a clip of
 * the same width, then animate the container height to fit the page now shown.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Raised with the clicked option's index, which is only ever 0 (camera) or 1 (files); the
    /// library option is handled inside the panel and never reaches listeners.
    /// </summary>
    public delegate void ImportOptionSelectedHandler(ImportImagesPanelContainer sender, int index);

    public sealed partial class ImportImagesPanelContainer : UserControl
    {
        /// <summary>
        /// Chooses the analytics subcategory for every option click, and for PrecisionPanel also
        /// adds a content category.
        /// </summary>
        public enum ImportImagesPanelSource
        {
            Toolbar,
            PrecisionPanel,
        }

        public event ImportOptionSelectedHandler ImportOptionSelectedEvent;
        public event LibraryImageSelectedHandler LibraryImageSelectedEvent;

        /// <summary>
        /// 85% of the page height, set on Load and recomputed whenever the XamlRoot changes; it
        /// sizes the clip and caps the library view.
        /// </summary>
        double _maxHeight;
        /// <summary>
        /// Replaced by CreateImportImageOptionList each time the library view is opened, so wiring
        /// for the list must go through that method.
        /// </summary>
        SelectList _importImageOptionList;
        ImageLibrariesDataSource _imageLibrariesDataSource;
        ImportLibraryImagesView _importLibraryImagesView;

        ImportImagesPanelSource _source;

        /// <summary>
        /// Subscriptions made here are removed in the Unloaded handler. The library view starts
        /// collapsed so the option list is shown first. Both pages get a TranslateTransform because
        /// the slide animations cast RenderTransform to that type.
        /// </summary>
        public ImportImagesPanelContainer(ImportImagesPanelSource source)
        {
            InitializeComponent();

            Loaded += ImportImagesPanelContainerLoaded;
            Unloaded += ImportImagesPanelContainerUnloaded;

            _source = source;

            _imageLibrariesDataSource = new ImageLibrariesDataSource();
            _imageLibrariesDataSource.SelectedImageCollectionDataSourceChangedEvent +=
                SelectedImageCollectionDataSourceChanged;
            _importLibraryImagesView = new ImportLibraryImagesView();
            _importLibraryImagesView.BackButtonPressedEvent += LibraryViewBackButtonPressed;
            _importLibraryImagesView.LibraryImageSelectedEvent += ImageSelectedEvent;
            _importLibraryImagesView.SelectedImageCollectionChangedEvent += SelectedImageCollectionChangedEvent;
            _importLibraryImagesView.HeightChangedEvent += PanelHeightChangedEvent;
            _importLibraryImagesView.Visibility = Visibility.Collapsed;

            CreateImportImageOptionList();

            if (_importLibraryImagesView != null)
            {
                _importLibraryImagesView.RenderTransform = new TranslateTransform();
                _importImagesPanelContainer.Children.Add(_importLibraryImagesView);
            }
        }

        private void ImportImagesPanelContainerLoaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed += XamlRootPropertyChanged;
            // With a page height of 1000 this gives 850.
            _maxHeight = XamlUtils.PageHeight * 0.85;

            // Add a clip to the container as the library list animates below the 
            // importImageOptionsList and clipping issues occur on the left.
            RectangleGeometry clip = new RectangleGeometry();
            // The width of 256 matches the slide distance, so a page moved to X = 256 or X = -256
            // lies fully outside the visible area.
            clip.Rect = new Rect(0, 0, 256, _maxHeight);
            _importImagesPanelContainer.Clip = clip;

            _importLibraryImagesView.SetMaxHeightForPanel(_maxHeight);
            // Hands the library view the data source's collection list; the selected collection is
            // pushed separately through SelectedImageCollectionDataSourceChanged.
            _importLibraryImagesView.ImageCollection = _imageLibrariesDataSource.ImageCollections;
            Focus(FocusState.Programmatic);
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            // Unlike Loaded, this also caps the container's MaxHeight.
            _maxHeight = XamlUtils.PageHeight * 0.85;
            _importImagesPanelContainer.MaxHeight = _maxHeight;
            _importLibraryImagesView?.SetMaxHeightForPanel(_maxHeight);
        }

        void PanelHeightChangedEvent(double height)
        {
            AdjustPanelHeight(height);
        }

        /// <summary>
        /// Data source to view direction of the selection sync: the parameter is ignored and the
        /// value is read from the owned data source.
        /// </summary>
        void SelectedImageCollectionDataSourceChanged(ImageLibrariesDataSource importLibraryImagesView)
        {
            _importLibraryImagesView.SelectedImageCollection = _imageLibrariesDataSource.SelectedImageCollection;
        }

        /// <summary>
        /// View to data source direction of the sync: the guid the view reports is stored on the
        /// data source.
        /// </summary>
        void SelectedImageCollectionChangedEvent(ImportLibraryImagesView importLibraryImagesView, string collectionGuid)
        {
            _imageLibrariesDataSource.SelectedImageCollectionGuid = collectionGuid;
        }

        void ImageSelectedEvent(string collectionGuid, string imageGuid)
        {
            LibraryImageSelectedEvent?.Invoke(collectionGuid, imageGuid);
        }

        void ImportImagesPanelContainerUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
            _importImageOptionList.ItemClick -= ImportImageOptionClicked;

            if (_importLibraryImagesView != null)
            {
                _importLibraryImagesView.HeightChangedEvent -= PanelHeightChangedEvent;
                _importLibraryImagesView.LibraryImageSelectedEvent -= ImageSelectedEvent;
                _importLibraryImagesView.BackButtonPressedEvent -= LibraryViewBackButtonPressed;
                _importLibraryImagesView.SelectedImageCollectionChangedEvent -=
                    SelectedImageCollectionChangedEvent;
            }

            if (_imageLibrariesDataSource != null)
            {
                _imageLibrariesDataSource.SelectedImageCollectionDataSourceChangedEvent -=
                    SelectedImageCollectionDataSourceChanged;
            }
        }

        /// <summary>
        /// Indices follow the order built in ImageImportListData: 0 camera, 1 files, 2 libraries.
        /// Any other index does nothing.
        /// </summary>
        void ImportImageOptionClicked(SelectList selectList, int index)
        {
            switch (index)
            {
                case 0:
                    SendImportImageAnalytics(AnalyticsSubEventType.Camera);
                    ImportOptionSelectedEvent?.Invoke(this, index);
                    break;
                case 1:
                    SendImportImageAnalytics(AnalyticsSubEventType.ImportUploadFromComputerClick);
                    ImportOptionSelectedEvent?.Invoke(this, index);
                    break;
                case 2:
                    SendImportImageAnalytics(AnalyticsSubEventType.ImportFromLibrariesClick);
                    // Libraries is not reported to listeners; the panel itself slides to the
                    // library browser.
                    SwitchToLibraryView();
                    break;
            }
        }

        void SendImportImageAnalytics(AnalyticsSubEventType subEventType)
        {
            // Toolbar maps to the toolbar-button subcategory; PrecisionPanel maps to the
            // inspiration panel subcategory.
            AnalyticsSubcategoryType subcategoryType =
                    _source == ImportImagesPanelSource.Toolbar ?
                    AnalyticsSubcategoryType.CreationImagePickerToolbarButton :
                    AnalyticsSubcategoryType.ImageInspirationPanel;

            AnalyticsDataModel analyticsDataModel = new AnalyticsDataModel(AnalyticsEventType.Click,
                subEventType, subcategoryType, AnalyticsWorkflowType.AdobeFirefly)
            {
                UIViewType = AnalyticsUIViewType.FireflyWeb,
            };

            if (_source == ImportImagesPanelSource.PrecisionPanel)
            {
                analyticsDataModel.ContentCategory = AnalyticsContentCategoryType.ImagePickerInteraction;
            }

            AnalyticsBridge.reportEvent(analyticsDataModel);
        }

        /// <summary>
        /// Detaches and removes any existing list before building a new one, so the container never
        /// holds two option lists and the click handler is never subscribed twice.
        /// </summary>
        void CreateImportImageOptionList()
        {
            if (_importImageOptionList != null)
            {
                _importImageOptionList.ItemClick -= ImportImageOptionClicked;
                _importImagesPanelContainer.Children.Remove(_importImageOptionList);
            }

            // Options come from ImageImportListData, with no second argument, and the selected
            // item is shown by background color.
            SelectList importImageOptionList = new SelectList(
                ImageImportListData(), null,
                SelectListItemSelectedIndicatorType.BackgroundColor)
            {
                title = LocalizationUtils.GetLocalizedString("GEM_IMAGEPICKER_TITLE"),
            };
            importImageOptionList.ItemClick += ImportImageOptionClicked;
            RelativePanel.SetAlignLeftWithPanel(importImageOptionList, true);
            RelativePanel.SetAlignRightWithPanel(importImageOptionList, true);

            importImageOptionList.RenderTransform = new TranslateTransform();
            _importImagesPanelContainer.Children.Add(importImageOptionList);
            // Stored only after it is in the container, so the unloaded handler and the slide
            // animations act on the list actually shown.
            _importImageOptionList = importImageOptionList;
        }

        void SwitchToLibraryView()
        {
            // Rebuilds the option list first, so the list that slides out is the fresh one.
            CreateImportImageOptionList();

            // Pins Height to the current rendered height. Height is NaN for an auto-sized element,
            // and AdjustPanelHeight animates from Height.
            _importImagesPanelContainer.Height = _importImagesPanelContainer.ActualHeight;

            ((TranslateTransform)_importLibraryImagesView.RenderTransform).X = 256;
            // The library view was just parked at X = 256, right of the clip, so making it visible
            // does not show it in place before it slides.
            _importLibraryImagesView.Visibility = Visibility.Visible;
            _importLibraryImagesView.Focus(FocusState.Programmatic);
            ((TranslateTransform)_importImageOptionList.RenderTransform).X = 0;

            // Both pages move over the same duration: the library view from 256 to 0 and the
            // option list from 0 to -256, so they stay side by side throughout.
            var storyboard = new Storyboard();
            storyboard.AddNewDoubleAnimationToStoryboard(
                ((TranslateTransform)_importLibraryImagesView.RenderTransform).X, 0, 150,
                _importLibraryImagesView.RenderTransform,
                "X");
            storyboard.AddNewDoubleAnimationToStoryboard(
                ((TranslateTransform)_importImageOptionList.RenderTransform).X, -256, 150,
                _importImageOptionList.RenderTransform,
                "X");
            // Only after the slide does the option list collapse and the container animate to the
            // library view's Height.
            storyboard.Completed += (s, obj) =>
            {
                _importImageOptionList.Visibility = Visibility.Collapsed;
                AdjustPanelHeight(_importLibraryImagesView.Height);
            };
            storyboard.Begin();
        }

        void LibraryViewBackButtonPressed(ImportLibraryImagesView importLibraryImagesView, RoutedEventArgs e)
        {
            // Clears the list's selection before sliding back.
            _importImageOptionList.SelectedIndex = -1;
            SwitchToOptionView();
        }

        void SwitchToOptionView()
        {
            // Same pinning as in SwitchToLibraryView, needed because AdjustPanelHeight animates
            // from Height.
            _importImagesPanelContainer.Height = _importImagesPanelContainer.ActualHeight;

            // The option list becomes visible at its current X of -256, outside the clip. It then
            // slides back to 0 while the library view returns to 256.
            _importImageOptionList.Visibility = Visibility.Visible;

            var storyboard = new Storyboard();
            storyboard.AddNewDoubleAnimationToStoryboard(
                ((TranslateTransform)_importLibraryImagesView.RenderTransform).X, 256, 150,
                _importLibraryImagesView.RenderTransform,
                "X");
            storyboard.AddNewDoubleAnimationToStoryboard(
                ((TranslateTransform)_importImageOptionList.RenderTransform).X, 0, 150,
                _importImageOptionList.RenderTransform,
                "X");
            storyboard.Completed += (s, obj) =>
            {
                _importLibraryImagesView.Visibility = Visibility.Collapsed;
                // Uses the option list's ActualHeight, whereas the library path uses the library
                // view's Height.
                AdjustPanelHeight(_importImageOptionList.ActualHeight);
            };
            storyboard.Begin();
        }

        /// <summary>
        /// Animates the container from its current Height to the target. It is also driven by
        /// HeightChangedEvent from the library view.
        /// </summary>
        void AdjustPanelHeight(double height)
        {
            this._importImagesPanelContainer.AnimateDoubleProperty("Height",
                _importImagesPanelContainer.Height,
                height,
                150).Begin();
        }

        /// <summary>
        /// The order here defines the indexes handled in ImportImageOptionClicked; reordering
        /// entries requires changing that switch too.
        /// </summary>
        IList<SelectListOption> ImageImportListData()
        {
            return new List<SelectListOption>()
            {
                new SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_IMAGEPICKER_CAMERA"),
                    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_CAMERA),
                    AutomationId = "GEMImagePickerCameraButton",
                },
                new SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_IMAGEPICKER_FILES"),
                    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_FILES),
                    AutomationId = "GEMImagePickerFilesButton",
                },
                new SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_IMAGEPICKER_LIBRARIES"),
                    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_CCLIBRARIES),
                    AutomationId = "GEMImagePickerLibrariesButton",
                    ShowCaret = true
                }
            };
        }
    }
}
