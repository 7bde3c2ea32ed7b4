/*
 * Defines the two kinds of entry in a shape collection list: a fixed title entry and a bindable
 * collection entry. Both answer IsTitleItem, which the template selector uses to pick a template.
 * Every setter on the collection entry raises PropertyChanged with its own property name. Its
 * background brush is derived from the selection flag, so the two stay in step.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui;

public interface IShapeCollectionItem
{
    bool IsTitleItem();
}

public sealed class ShapeCollectionSectionTitleItem : IShapeCollectionItem
{
    public ShapeCollectionSectionTitleItem(string title)
    {
        Title = title;
    }
    public string Title { get; private set; }

    public bool IsTitleItem()
    {
        return true;
    }
}

public sealed class ShapeCollectionItem : INotifyPropertyChanged, IShapeCollectionItem
{
    public event PropertyChangedEventHandler PropertyChanged;

    private bool _collectionSelected;
    private string _collectionName;
    private Brush _collectionBackgroundColor;
    private int _numberOfShapes;
    private bool _isShared;

    ObservableCollection<ShapeItem>? _shapes;

    public ShapeCollectionItem(int numberOfShapes, string guid, string name, bool isShared)
    {
        this.NumberOfShapes = numberOfShapes;
        this.Guid = guid;
        this.CollectionName = name;
        this.IsShared = isShared;
        // Going through the CollectionSelected setter here also computes the initial background
        // brush for the unselected state.
        this.CollectionSelected = false;
    }

    public int NumberOfShapes
    {
        get { return _numberOfShapes; }
        set
        {
            _numberOfShapes = value;
            NotifyPropertyChanged();
        }
    }

    public string Guid { get; private set; }

    public string CollectionName
    {
        get { return _collectionName; }
        private set
        {
            _collectionName = value;
            NotifyPropertyChanged();
        }
    }

    public ObservableCollection<ShapeItem>? Shapes
    {
        get { return _shapes; }
        set
        {
            _shapes = value;
            NotifyPropertyChanged();
        }
    }

    public Brush CollectionBackgroundColor
    {
        get { return _collectionBackgroundColor; }
        set
        {
            _collectionBackgroundColor = value;
            NotifyPropertyChanged();
        }
    }

    public bool CollectionSelected
    {
        get { return _collectionSelected; }
        set
        {
            // The brush is updated before the flag is stored, so the CollectionBackgroundColor
            // notification fires ahead of the CollectionSelected one.
            CollectionBackgroundColor = CollectionMultiValueConverters.CollectionSelectedToBackgroundColor(value);
            _collectionSelected = value;
            NotifyPropertyChanged();
        }
    }

    public bool IsShared
    {
        get
        {
            return _isShared;
        }

        set
        {
            // Unlike the other setters, this one raises no notification when the value is
            // unchanged.
            if (value != _isShared)
            {
                _isShared = value;
                NotifyPropertyChanged();
            }
        }
    }

    /// <summary>
    /// CallerMemberName supplies the calling property's name, so each setter reports itself without
    /// passing a string.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public bool IsTitleItem()
    {
        return false;
    }
}
