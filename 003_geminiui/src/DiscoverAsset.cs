/*
 * Wraps one discover-feed asset from the bridge layer as a bindable object, raising
 * PropertyChanged from every setter except IsCoverDownloaded's so bound views refresh. The
 * constructor seeds the descriptive fields, while cover image, download state and the two
 * visibility values are set later through their properties. IsDownloadInProgress drives the
 * spinner and image visibilities as a pair, so a view can switch between a progress ring and the
 * cover with a single assignment.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Dispatching;
using Windows.Storage.Streams;
using Windows.Storage;

namespace gemini_ui;

public sealed class DiscoverAsset : INotifyPropertyChanged
{
    /// <summary>
    /// Writes straight to the backing fields, so no PropertyChanged fires during construction; the
    /// cover image stays null and ImageVisibility keeps the default Visibility value, Visible.
    /// </summary>
    public DiscoverAsset(gemini_uwp_bridge.DiscoverAssetData discoverAssetData)
    {
        _name = discoverAssetData.Name;
        _index = discoverAssetData.Index;
        _multipleOwners = discoverAssetData.MultipleOwners;
        _ownerName = discoverAssetData.OwnerName;
        _appreciationCount = discoverAssetData.AppreciationCount;
        _projectUrl = discoverAssetData.ProjectUrl;
    }

    /// <summary>
    /// Auto-property with no change notification, so bindings to it do not update when it changes.
    /// </summary>
    public bool IsCoverDownloaded { get; set; }

    private bool _downloadInProgress;
    private bool _progressRingVisibility;
    private Visibility _coverImageVisibility;
    private string _name;

    public string Name
    {
        get
        {
            return _name;
        }
        set
        {
            _name = value;
            NotifyPropertyChanged();
        }
    }

    private Microsoft.UI.Xaml.Media.ImageBrush _coverImage;

    public Microsoft.UI.Xaml.Media.ImageBrush CoverImage
    {
        get
        {
            return _coverImage;
        }
        set
        {
            _coverImage = value;
            NotifyPropertyChanged();
        }
    }

    private uint _index;

    public uint Index
    {
        get
        {
            return _index;
        }
        set
        {
            _index = value;
            NotifyPropertyChanged();
        }
    }
    
    private bool _multipleOwners;
    
    public bool MultipleOwners
    {
        get
        {
            return _multipleOwners;
        }
        set
        {
            _multipleOwners = value;
            NotifyPropertyChanged();
        }
    }

    private string _ownerName;

    public string OwnerName
    {
        get
        {
            return _ownerName;
        }
        set
        {
            _ownerName = value;
            NotifyPropertyChanged();
        }
    }

    private uint _appreciationCount;

    public uint AppreciationCount
    {
        get
        {
            return _appreciationCount;
        }
        set
        {
            _appreciationCount = value;
            NotifyPropertyChanged();
        }
    }

    private string _projectUrl;

    public string ProjectUrl
    {
        get
        {
            return _projectUrl;
        }
        set
        {
            _projectUrl = value;
            NotifyPropertyChanged();
        }
    }

    public bool IsDownloadInProgress
    {
        get
        {
            return _downloadInProgress;
        }
        // Setting true makes the ring Visible and the image Collapsed, and false does the reverse;
        // three notifications are raised, one for each of the two visibilities and then this one,
        // even when the value is unchanged.
        set
        {
            _downloadInProgress = value;
            ProgressRingVisibility = value ? Visibility.Visible : Visibility.Collapsed;
            ImageVisibility = value ? Visibility.Collapsed : Visibility.Visible;
            NotifyPropertyChanged();
        }
    }

    /// <summary>
    /// Stored as a bool, so any value other than Visible is kept as false and read back as
    /// Collapsed.
    /// </summary>
    public Visibility ProgressRingVisibility
    {
        set
        {
            _progressRingVisibility = value == Visibility.Visible;
            NotifyPropertyChanged();
        }
        get
        {
           return _progressRingVisibility ? Visibility.Visible : Visibility.Collapsed;
        }
    }
    
    public Visibility ImageVisibility
    {
        get
        {
            return _coverImageVisibility;
        }
        set
        {
            _coverImageVisibility = value;
            NotifyPropertyChanged();
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so setters pass no argument; the
    /// null-conditional skips the call when nothing is subscribed.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
