/*
 * Holds one tutorial entry's text fields and thumbnail brush for data binding. Every setter stores
 * its value and then raises PropertyChanged through NotifyPropertyChanged, so bound views refresh
 * one property at a time. No equality check is made, so assigning the same value again still
 * raises the event.
 */
using CommunityToolkit.WinUI.UI.Controls;
using CommunityToolkit.WinUI.UI.Helpers;
using CommunityToolkit.WinUI.UI.Media;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using Microsoft.UI.Xaml.Shapes;
using Windows.ApplicationModel.Contacts.Provider;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Resources;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Graphics.Effects;
using Windows.Storage.Pickers;
using Windows.ApplicationModel.Store;
using Windows.System;
using Windows.Networking.PushNotifications;
using Windows.Storage;
using Microsoft.UI.Input;
using Windows.ApplicationModel.Activation;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Microsoft.Graphics.Canvas.Effects;
using Microsoft.Graphics.Canvas.Text;
using Microsoft.Graphics.Canvas.Brushes;
using Microsoft.Graphics.Canvas.Geometry;
using Microsoft.Graphics.Canvas.UI.Composition;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Markup;
using Windows.Storage.Streams;
using Microsoft.UI.Composition;
using System.Numerics;

namespace gemini_ui;

public sealed class Tutorial : INotifyPropertyChanged
{
    /// <summary>
    /// TutorialItemDataTemplateSelector compares this exactly against a fixed string to pick the
    /// double-wide layout.
    /// </summary>
    public string Identifier
    {
        get => _identifier;
        set
        {
            _identifier = value;
            NotifyPropertyChanged();
        }
    }

    public string Name
    {
        get => _name;
        set
        {
            _name = value;
            NotifyPropertyChanged();
        }
    }

    public string Category
    {
        get => _category;
        set
        {
            _category = value;
            NotifyPropertyChanged();
        }
    }

    public string Summary
    {
        get => _summary;
        set
        {
            _summary = value;
            NotifyPropertyChanged();
        }
    }

    /// <summary>
    /// Backed by _cachedBrush, which holds the same brush object that was assigned.
    /// </summary>
    public ImageBrush ThumbnailRendition
    {
        get => _cachedBrush;
        set
        {
            _cachedBrush = value;
            NotifyPropertyChanged();
        }
    }

    /// <summary>
    /// Raised synchronously, once per setter call, on the thread doing the assignment.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Each setter calls this without arguments, so the compiler fills propertyName with that
    /// setter's property name; with no subscribers the null-conditional invoke does nothing.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Backing fields stay null until assigned, so the getters return null before any value is set.
    /// </summary>
    private ImageBrush _cachedBrush;
    private string _name;
    private string _category;
    private string _identifier;
    private string _summary;
}
