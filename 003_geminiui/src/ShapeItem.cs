/*
 * Holds one shape's display state for data binding and raises PropertyChanged from its setters.
 * The two constructors start it in different states. Full metadata marks it loaded, while bridge
 * source data supplies only the guid and name and starts it in the loading state. ShapeItemLoaded
 * sets the loading and loaded view visibilities to opposite values whenever it changes.
 * ShapeBackgroundColor reads the current Spectrum theme and the ThemeManager resource on every
 * access.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui;

public sealed class ShapeItem : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Zero border thickness used as the normal, unhighlighted state.
    /// </summary>
    readonly Thickness kNormalStateThickness = new Thickness(0);

    public ShapeItem(string guid, string name, string path, string thumbnailPath,
                     long lastModified, long width, long height)
    {
        this.ThumbnailPath = thumbnailPath;
        this.Guid = guid;
        this.Name = name;
        this.Path = path;
        this.LastModified = lastModified;
        this.Width = width;
        this.Height = height;
        // The field starts false, so assigning true passes the change check, collapses the loading
        // view and shows the loaded view.
        ShapeItemLoaded = true;
        BorderWidth = new Thickness(0);
        BorderWidth = kNormalStateThickness;
        // This assigns the field directly, so no CellSize notification is raised during
        // construction.
        _cellSize = 108;
    }

    public ShapeItem(gemini_uwp_bridge.ShapeItemSourceData s)
    {
        this.Guid = s.Guid;
        this.Name = s.Name;
        this.ThumbnailPath = "ms-appx:///";
        BorderWidth = new Thickness(0);
        // False equals the field default, so the setter does nothing here. That is why both
        // visibilities are set explicitly on the next lines.
        ShapeItemLoaded = false;
        ShapeLoadedViewVisibility = Visibility.Collapsed;
        ShapeLoadingViewVisibility = Visibility.Visible;
        _cellSize = 108;
    }

    public string Path { set; get; }

    public string Guid { get; }

    public string Name { get; }

    public long LastModified { set; get; }
    public long Width { set; get; }
    public long Height { set; get; }
    public Windows.UI.Color ShapeLoadingColor { set; get; }
    /// <summary>
    /// Static and computed on each read, so it reflects the theme in effect at that moment but
    /// raises no change notification. The dark theme maps to gray 700 and any other theme to gray
    /// 300.
    /// </summary>
    public static Windows.UI.Color ShapeBackgroundColor
    {
        get
        {
            Adobe.SpectrumComponents.Utils.SpectrumTheme theme =
                Adobe.SpectrumComponents.Utils.SpectrumThemeManager.GetSpectrumTheme();
            if (theme == Adobe.SpectrumComponents.Utils.SpectrumTheme.Dark)
            {
                // Requires an application resource with the key ThemeManager of type ThemeManager;
                // an entry of another type makes the cast throw.
                ThemeManager tm = (ThemeManager)Application.Current.Resources["ThemeManager"];
                return tm.SpectrumGray700Brush.Color;
            }
            else
            {
                ThemeManager tm = (ThemeManager)Application.Current.Resources["ThemeManager"];
                return tm.SpectrumGray300Brush.Color;
            }
        }
    }
    Thickness _borderWidth;
    public Thickness BorderWidth
    {
        get
        {
            return _borderWidth;
        }
        set
        {
            _borderWidth = value;
            NotifyPropertyChanged();
        }
    }

    string _thumbnailPath;
    public string ThumbnailPath
    {
        get
        {
            return _thumbnailPath;
        }
        set
        {
            _thumbnailPath = value;
            NotifyPropertyChanged();
        }
    }

    bool _shapeItemLoaded;
    public bool ShapeItemLoaded
    {
        get
        {
            return _shapeItemLoaded;
        }
        set
        {
            // Only a real change updates the visibilities and notifies, so assigning the same
            // value again raises nothing.
            if (value != _shapeItemLoaded)
            {
                _shapeItemLoaded = value;

                if (_shapeItemLoaded)
                {
                    ShapeLoadingViewVisibility = Visibility.Collapsed;
                    ShapeLoadedViewVisibility = Visibility.Visible;
                }
                else
                {
                    ShapeLoadingViewVisibility = Visibility.Visible;
                    ShapeLoadedViewVisibility = Visibility.Collapsed;
                }

                NotifyPropertyChanged();
            }
        }
    }

    double _cellSize;
    Visibility _shapeLoadingViewVisibility;
    public Visibility ShapeLoadingViewVisibility
    {
        get
        {
            return _shapeLoadingViewVisibility;
        }
        set
        {
            _shapeLoadingViewVisibility = value;
            NotifyPropertyChanged();
        }
    }

    Visibility _shapeLoadedViewVisibility;
    public Visibility ShapeLoadedViewVisibility
    {
        get
        {
            return _shapeLoadedViewVisibility;
        }
        set
        {
            _shapeLoadedViewVisibility = value;
            NotifyPropertyChanged();
        }
    }

    public double CellSize
    {
        get
        {
            return _cellSize;
        }
        set
        {
            _cellSize = value;
            NotifyPropertyChanged();
        }
    }

    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
