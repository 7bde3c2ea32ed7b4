/*
 * Holds the bindable state of one document or folder shown in a grid or list browser, plus a
 * collection type that updates items in place. Every property setter stores its value and raises
 * PropertyChanged, and several setters also drive other properties: Location and SortOrder decide
 * which date line shows, IsPartialDim sets Opacity, and Type and SyncStatus adjust size, sync and
 * badge fields. Thumbnails load lazily: the first read of ThumbnailRendition raises
 * RequestRenditionEvent, and assigning the image back sizes it through UpdateRenditionSize, using
 * the view mode shared by all documents.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    /// <summary>
    /// Signature of the thumbnail request raised by Document. itemIndex is the document's Index
    /// parsed to an int, and Doc is the document that needs the image.
    /// </summary>
    public delegate void RequestRenditionForDocument(int itemIndex, Document Doc);

    /// <summary>
    /// Collection whose indexer assignment updates the Document already stored at that index
    /// instead of swapping in the new object, so references to that item held elsewhere stay valid.
    /// </summary>
    public class ObservableDocumentCollection : ObservableCollection<Document>
    {
        /// <summary>
        /// Runs for this[index] = value. Only the properties that copyTo carries move into the
        /// stored instance, and newDocument itself is never stored.
        /// </summary>
        protected override void SetItem(int index, Document newDocument)
        {
            // The old values are snapshotted before overwriting, because after the next two lines
            // the stored object already holds the new state and could no longer serve as the old
            // item.
            Document dummyDocument = new Document();
            Items[index].copyTo(dummyDocument);
            newDocument.copyTo(Items[index]);

            // Base SetItem is not called, so the Replace notification is raised here by hand. It
            // reports newDocument as the new item and the snapshot as the old one, at the same
            // index.
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Replace, newDocument, dummyDocument, index));
        }
    }

    /// <summary>
    /// View model for one browser entry, meant for XAML binding. Setters notify through
    /// NotifyPropertyChanged, and some setters chain into others, so the order of assignment
    /// matters where noted below.
    /// </summary>
    public sealed class Document : INotifyPropertyChanged
    {
        // This value controls the max amount of space shared between the name, modified date, and status image as well
        // as the index where the date gets cut off for no location documents.
        public static double kNameContainerWidth = 200;

        /// <summary>
        /// Default width of the date column; the DateWidth getter may return something else.
        /// </summary>
        private double _dateContainerWidth = 140;
        private bool _isEnabled = true;
        private double _opacity = 1;
        /// <summary>
        /// UpdateRenditionSize switches this to None for directories.
        /// </summary>
        private Stretch _renditionBrushStretch = Stretch.Uniform;

        private bool _inBatchOperationsMode;
        private bool _batchOperationsDocumentSelectCheckboxVisible;
        private bool _batchOperationsDocumentSelectCheckboxChecked;
        /// <summary>
        /// Set on the first ThumbnailRendition read or on any assignment, and never cleared, so at
        /// most one rendition request is raised per document.
        /// </summary>
        private bool _renditionRequested;
        private bool _isPinned;
        private bool _canDragItem;
        /// <summary>
        /// The rendition image. UpdateRenditionSize reads its pixel size and expects it to be a
        /// BitmapSource.
        /// </summary>
        private ImageSource _cachedBrush;
        private bool _isPartialDim;
        private Visibility _isShowMoreButtonVisible;
        private string _localId;
        private string _cloudId;
        private string _name;
        private string _path;
        private string _repositoryId;
        /// <summary>
        /// Kept as a string, but parsed to an int when a rendition is requested.
        /// </summary>
        private string _index;
        private string _creationDate;
        private string _modifiedDate;
        private string _sharedDate;
        private string _location;
        private string _assetSize;
        private string _automationID;
        private string _badgeAutomationID;
        private Visibility _isCreateDateVisible;
        private Visibility _isModifyDateVisible;
        private Visibility _isSharedDateVisible;
        private Visibility _isSyncStatusVisible;
        private Visibility _isLocationVisible;
        private Visibility _checkerboardVisible;
        private SortOrder _sortOrder;
        private AssetType _type;
        private DocumentSyncStatus _syncStatus;
        private string _automationName;
        private string _badgeAutomationName;
        private double _renditionImageHeight;
        private double _renditionImageWidth;
        /// <summary>
        /// Scale divisor computed by UpdateRenditionSize; 1 means the image already fits its
        /// container.
        /// </summary>
        private double _ratio;


        // These sizes are are tied to the XAML used for the document view placement.
        private const double kGridViewImageContainerSize = 143;
        private const double kListViewImageContainerSize = 64;
        /// <summary>
        /// Shared by every Document. Changing it affects only renditions sized afterwards, not
        /// sizes already computed.
        /// </summary>
        private static DocumentViewPresenter viewPresenter = DocumentViewPresenter.GridView;
        /// <summary>
        /// Raised from the ThumbnailRendition getter. A handler can answer by assigning
        /// ThumbnailRendition, which sizes and publishes the image.
        /// </summary>
        public event RequestRenditionForDocument RequestRenditionEvent;


        /// <summary>
        /// Static, so it switches the sizing rule for all documents at once.
        /// </summary>
        public static void SetViewPresenter(DocumentViewPresenter presenter)
        {
            viewPresenter = presenter;
        }

        /// <summary>
        /// The plain stored properties below notify on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public string LocalId
        {
            set
            {
                _localId = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _localId;
            }
        }

        public string CloudId
        {
            set
            {
                _cloudId = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _cloudId;
            }
        }

        public string Name
        {
            set
            {
                _name = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _name;
            }
        }

        public string Path
        {
            set
            {
                _path = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _path;
            }
        }

        public string RepositoryId
        {
            set
            {
                _repositoryId = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _repositoryId;
            }
        }

        public string Index
        {
            set
            {
                _index = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _index;
            }
        }

        public bool InBatchOperationsMode
        {
            set
            {
                // Compares through the getter and returns early, so no notification is raised when
                // the mode is unchanged. The property name is passed explicitly rather than
                // through NotifyPropertyChanged.
                if (InBatchOperationsMode == value)
                {
                    return;
                }
                _inBatchOperationsMode = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("InBatchOperationsMode"));
            }
            get
            {
                return _inBatchOperationsMode;
            }
        }

        public bool BatchOperationsDocumentSelectCheckboxVisible
        {
            set
            {
                // The requested value is overridden to false for a directory while offline and for
                // either cloud-only sync status. Type and SyncStatus are read only at this moment,
                // so they must be set first; later changes to them do not recompute the checkbox.
                // Unlike the checked state, a notification is raised even when the value is
                // unchanged.
                if ((!NetworkUtils.IsInternetConnectivityAvailable() && Type == AssetType.Directory) || SyncStatus == DocumentSyncStatus.DocumentSyncStatusCloudOnlyOnline || SyncStatus == DocumentSyncStatus.DocumentSyncStatusCloudOnlyOffline)
                {
                    _batchOperationsDocumentSelectCheckboxVisible = false;
                }
                else
                {
                    _batchOperationsDocumentSelectCheckboxVisible = value;
                }
                this.NotifyPropertyChanged();
            }
            get
            {
                return _batchOperationsDocumentSelectCheckboxVisible;
            }
        }

        public bool BatchOperationsDocumentSelectCheckboxChecked
        {
            set
            {
                // Returns early when nothing changes, so a binding that writes back the same value
                // raises no event.
                if (_batchOperationsDocumentSelectCheckboxChecked == value)
                {
                    return;
                }
                _batchOperationsDocumentSelectCheckboxChecked = value;
                this.NotifyPropertyChanged();
            }
            get
            {
                return _batchOperationsDocumentSelectCheckboxChecked;
            }
        }

        /// <summary>
        /// Picks the grid-view selection brush from application resources. The "ThemeManager" entry
        /// must exist and be a ThemeManager, or the member access throws.
        /// </summary>
        public Brush BatchOperationsModeDocumentSelectedColorBrushForGridView(bool selected)
        {
            if (!selected)
            {
                return (Application.Current.Resources["ThemeManager"] as ThemeManager).SpectrumGray200Brush;
            }
            else
            {
                return (Application.Current.Resources["ThemeManager"] as ThemeManager).SpectrumStaticBlue600Brush;
            }
        }

        /// <summary>
        /// List-view counterpart: unselected items get the transparent brush, and selected ones get
        /// a tinted blue.
        /// </summary>
        public Brush BatchOperationsModeDocumentSelectedColorBrushForListView(bool selected)
        {
            if (!selected)
            {
                return (Application.Current.Resources["ThemeManager"] as ThemeManager).TransparentBrush;
            }
            else
            {
                return (Application.Current.Resources["ThemeManager"] as ThemeManager).SpectrumBlue400Opacity20Brush;
            }
        }

        public bool IsPinned
        {
            set
            {
                _isPinned = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isPinned;
            }
        }

        public bool IsEnabled
        {
            set
            {
                _isEnabled = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isEnabled;
            }
        }

        public bool CanDragItem
        {
            set
            {
                _canDragItem = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _canDragItem;
            }
        }

        public bool IsPartialDim
        {
            set
            {
                _isPartialDim = value;
                // Dimming also assigns Opacity, so two notifications fire: Opacity first, then
                // IsPartialDim. True gives 0.5, and false restores 1.
                if (_isPartialDim)
                {
                    Opacity = 0.5;
                }
                else
                {
                    Opacity = 1;
                }
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isPartialDim;
            }
        }

        public Visibility IsShowMoreButtonVisible
        {
            set
            {
                _isShowMoreButtonVisible = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isShowMoreButtonVisible;
            }
        }

        public double Opacity
        {
            set
            {
                _opacity = value;
                this.NotifyPropertyChanged();
            }
            get
            {
                return _opacity;
            }
        }

        public ImageSource ThumbnailRendition
        {
            set
            {
                // Marking the rendition as requested stops a later read from asking again. Sizing
                // runs before the notification, so the bound width and height are already set when
                // the ThumbnailRendition change is raised. Assigning null leaves the previous
                // sizes in place.
                _cachedBrush = value;

                _renditionRequested = true;
                UpdateRenditionSize();
                this.NotifyPropertyChanged();
            }

            get
            {
                // The first read asks for the image rather than producing it, and returns null
                // until it arrives. The flag is set before invoking, so a handler that reads the
                // property again raises no second request. Int32.Parse needs Index to hold an
                // integer string; a null or non-numeric Index throws here.
                if (!_renditionRequested)
                {
                    _renditionRequested = true;
                    RequestRenditionEvent?.Invoke(Int32.Parse(_index), this);
                }

                return _cachedBrush;
            }
        }

        /// <summary>
        /// Fits the cached image into the square container for the current view mode by dividing
        /// both sides by one ratio, which keeps the aspect. The longer side sets the ratio, and
        /// images smaller than the container keep their size (ratio 1). Example: 286x200 in grid
        /// view gives 286/143 = 2, so 143x100; in list view 286/64 ≈ 4.47, so 64 by about 44.8. A
        /// 50x40 image in list view stays 50x40.
        /// </summary>
        public void UpdateRenditionSize()
        {
            // With no image, the previous sizes are kept.
            if (_cachedBrush == null)
            {
                return;
            }

            double picHeight = (_cachedBrush as BitmapSource).PixelHeight;
            double picWidth = (_cachedBrush as BitmapSource).PixelWidth;

            // A square image takes this branch; either side would give the same ratio.
            if (picWidth >= picHeight)
            {
                if (viewPresenter == DocumentViewPresenter.GridView)
                {
                    _ratio = picWidth < kGridViewImageContainerSize ? 1 : picWidth / kGridViewImageContainerSize;
                }
                else
                {
                    _ratio = picWidth < kListViewImageContainerSize ? 1 : picWidth / kListViewImageContainerSize;
                }
            }
            else
            {
                if (viewPresenter == DocumentViewPresenter.GridView)
                {
                    _ratio = picHeight < kGridViewImageContainerSize ? 1 : picHeight / kGridViewImageContainerSize;
                }
                else
                {
                    _ratio = picHeight < kListViewImageContainerSize ? 1 : picHeight / kListViewImageContainerSize;
                }
            }

            RenditionImageHeight = picHeight / _ratio;
            RenditionImageWidth = picWidth / _ratio;

            // Directories override the computed size with a fixed 64x64 box in both view modes,
            // draw the image unscaled and hide the checkerboard.
            if (Type == AssetType.Directory)
            {
                RenditionImageWidth = kListViewImageContainerSize;
                RenditionImageHeight = kListViewImageContainerSize;
                ImageBrushStretch = Stretch.None;
                CheckerboardVisibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Written by UpdateRenditionSize after each rendition assignment.
        /// </summary>
        public double RenditionImageHeight
        {
            set
            {
                _renditionImageHeight = value;
                this.NotifyPropertyChanged();
            }
            get
            {
                return _renditionImageHeight;
            }
        }

        public double RenditionImageWidth
        {
            set
            {
                _renditionImageWidth = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _renditionImageWidth;
            }
        }

        /// <summary>
        /// Date strings are stored as given. SortOrder and Location decide which of the three is
        /// visible.
        /// </summary>
        public string CreatedDate
        {
            set
            {
                _creationDate = value;
                this.NotifyPropertyChanged();
            }
            get
            {
                return _creationDate;
            }
        }

        public string ModifiedDate
        {
            set
            {
                _modifiedDate = value;
                this.NotifyPropertyChanged();
            }
            get
            {
                return _modifiedDate;
            }
        }

        public string SharedDate
        {
            set
            {
                _sharedDate = value;
                this.NotifyPropertyChanged();
            }
            get
            {
                return _sharedDate;
            }
        }


        public string Location
        {
            set
            {
                // The early return on an equal value also skips the notification. Because the
                // field starts null, assigning null to a fresh document returns at once and leaves
                // every visibility field at its default.
                if (_location == value) return;

                _location = value;
                // A non-null location, which marks search mode, hides all three date lines and
                // shows the location instead.
                if (_location != null)
                {
                    IsCreateDateVisibile = Visibility.Collapsed;
                    IsModifyDateVisibile = Visibility.Collapsed;
                    IsSharedDateVisibile = Visibility.Collapsed;
                    IsLocationVisible = Visibility.Visible;
                }
                else
                {
                    // Re-running the SortOrder setter is what restores the matching date line. It
                    // works only because _location is already null here, since that setter changes
                    // nothing while a location is set.
                    SortOrder = _sortOrder;
                    IsLocationVisible = Visibility.Collapsed;
                }
                this.NotifyPropertyChanged();
            }

            get
            {
                return _location;
            }
        }

        /// <summary>
        /// Cleared by the Type setter for directories.
        /// </summary>
        public string AssetSize
        {
            set
            {
                _assetSize = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _assetSize;
            }
        }

        public string AutomationId
        {
            set
            {
                _automationID = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _automationID;
            }
        }

        public string AutomationName
        {
            set
            {
                _automationName = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _automationName;
            }
        }

        /// <summary>
        /// Normally written by the SyncStatus setter rather than assigned directly.
        /// </summary>
        public string BadgeAutomationId
        {
            set
            {
                _badgeAutomationID = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _badgeAutomationID;
            }
        }

        public string BadgeAutomationName
        {
            set
            {
                _badgeAutomationName = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _badgeAutomationName;
            }
        }

        /// <summary>
        /// Collapsed for directories by UpdateRenditionSize.
        /// </summary>
        public Visibility CheckerboardVisibility
        {
            set
            {
                _checkerboardVisible = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _checkerboardVisible;
            }
        }

        /// <summary>
        /// Collapsed for directories by the Type setter; nothing in this class makes it visible
        /// again.
        /// </summary>
        public Visibility IsSyncStatusVisible
        {
            set
            {
                _isSyncStatusVisible = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isSyncStatusVisible;
            }
        }

        public Stretch ImageBrushStretch
        {
            set
            {
                _renditionBrushStretch = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _renditionBrushStretch;
            }
        }

        public Visibility IsCreateDateVisibile
        {
            set
            {
                _isCreateDateVisible = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isCreateDateVisible;
            }
        }

        public Visibility IsModifyDateVisibile
        {
            set
            {
                _isModifyDateVisible = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isModifyDateVisible;
            }
        }

        public Visibility IsSharedDateVisibile
        {
            set
            {
                _isSharedDateVisible = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isSharedDateVisible;
            }
        }

        public Visibility IsLocationVisible
        {
            set
            {
                // Skips redundant notifications, since the Location setter assigns this on every
                // location change.
                if (_isLocationVisible == value)
                {
                    return;
                }

                _isLocationVisible = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                return _isLocationVisible;
            }
        }

        public double DateWidth
        {
            set
            {
                _dateContainerWidth = value;
                this.NotifyPropertyChanged();
            }

            get
            {
                // The getter ignores the stored width and returns 65 whenever the shared
                // kNameContainerWidth is exactly 65. Otherwise it returns the stored width, which
                // is 140 unless set. The setter still notifies even when the getter would return
                // 65.
                if (kNameContainerWidth == 65)
                {
                    return 65;
                }

                return _dateContainerWidth;
            }
        }

        public SortOrder SortOrder
        {
            set
            {
                // The value is always stored, but the date visibilities change only outside search
                // mode. In search mode, clearing Location reapplies the stored order later. Name
                // and Added both show the created date, and values not listed leave the
                // visibilities untouched. No notification is raised for SortOrder itself.
                _sortOrder = value;

                // If location is null, we are not in Search mode and can set the card properties as normal.
                if (_location == null)
                {
                    switch (_sortOrder)
                    {
                        case (SortOrder.Name):
                        case (SortOrder.Added):
                        {
                            IsCreateDateVisibile = Visibility.Visible;
                            IsModifyDateVisibile = Visibility.Collapsed;
                            IsSharedDateVisibile = Visibility.Collapsed;
                            break;
                        }
                        case (SortOrder.Changed):
                        {
                            IsCreateDateVisibile = Visibility.Collapsed;
                            IsModifyDateVisibile = Visibility.Visible;
                            IsSharedDateVisibile = Visibility.Collapsed;
                            break;
                        }
                        case (SortOrder.Shared):
                        {
                            IsCreateDateVisibile = Visibility.Collapsed;
                            IsModifyDateVisibile = Visibility.Collapsed;
                            IsSharedDateVisibile = Visibility.Visible;
                            break;
                        }
                    }
                }

            }

            get
            {
                return _sortOrder;
            }
        }

        public AssetType Type
        {
            set
            {
                _type = value;
                // A directory loses its size text and sync indicator. Switching back to another
                // type does not restore them.
                if (_type == AssetType.Directory)
                {
                    AssetSize = string.Empty;
                    IsSyncStatusVisible = Visibility.Collapsed;
                }

                this.NotifyPropertyChanged();
            }

            get
            {
                return _type;
            }
        }

        public DocumentViewPresenter DocumentBrowserOrientation
        {
            get;
            set;
        }

        public DocumentSyncStatus SyncStatus
        {
            set
            {
                // Each change also rebuilds the badge automation values from the enum name. For
                // example, DocumentSyncStatusCloudOnlyOnline gives Id
                // "GEMDocumentSyncStatusCloudOnlyOnline" and the bare name as Name. The batch
                // checkbox is not re-evaluated here.
                _syncStatus = value;

                // Setting ItemType automation property for the sync status images.
                BadgeAutomationId = "GEM" + _syncStatus.ToString();
                BadgeAutomationName = _syncStatus.ToString();

                this.NotifyPropertyChanged();
            }

            get
            {
                return _syncStatus;
            }
        }

        public bool IsNormalHomeStorageDocument
        {
            get
            {
                // True only for repository "~" with a path outside /cloud-content/teams. Path is
                // read only when RepositoryId is "~" and must be non-null then.
                // string.StartsWith(string) compares culture-sensitively.
                return RepositoryId == "~" && !Path.StartsWith("/cloud-content/teams");
            }
        }

        /// <summary>
        /// Copies thirteen display properties through their setters, so the destination raises the
        /// usual notifications and runs the same side effects. CloudId, Path, RepositoryId, Index,
        /// Type, the batch-mode flags and the rendition keep the destination's values.
        /// </summary>
        public void copyTo(Document dstDocument)
        {
            dstDocument.AssetSize = AssetSize;
            dstDocument.CreatedDate = CreatedDate;
            dstDocument.IsPinned = IsPinned;
            dstDocument.IsEnabled = IsEnabled;
            dstDocument.LocalId = LocalId;
            dstDocument.ModifiedDate = ModifiedDate;
            dstDocument.Name = Name;
            dstDocument.SharedDate = SharedDate;
            // Location must come before SortOrder. Clearing the location reapplies the
            // destination's old sort order, and the next line then applies the source's. With a
            // location set, SortOrder is stored without touching the date visibilities.
            dstDocument.Location = Location;
            dstDocument.SortOrder = SortOrder;
            dstDocument.SyncStatus = SyncStatus;
            // IsPartialDim also sets the destination's Opacity, so Opacity is not copied
            // separately.
            dstDocument.IsPartialDim = IsPartialDim;
            dstDocument.IsShowMoreButtonVisible = IsShowMoreButtonVisible;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter raises its own
        /// name; for example, the Name setter raises "Name".
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
