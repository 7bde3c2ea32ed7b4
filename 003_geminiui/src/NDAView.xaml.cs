/*
 * A full-page overlay control that shows an agreement. It resizes its overlay to the page on load
 * and whenever the root changes, stops pointer presses from reaching elements behind it, and
 * raises an event when the agree element is tapped.
 */
namespace gemini_ui;

using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

public delegate void NDAAcceptButtonHandler();
public sealed partial class NDAView : UserControl
{
    public NDAView()
    {
        this.InitializeComponent();
    }

    public event NDAAcceptButtonHandler? NDAAcceptButtonEvent;

    private void NDALoaded(object sender, RoutedEventArgs e)
    {
        // Subscribed here and removed on unload, so the handler does not outlive the control.
        XamlRoot.Changed += XamlRootPropertyChanged;

        _ndaOverlayArea.Height = XamlUtils.PageHeight;
        _ndaOverlayArea.Width = XamlUtils.PageWidth;

        if (_ndaLink != null)
        {
            // The link target is taken from the text of _ndaURL.
            _ndaLink.NavigateUri = new Uri(_ndaURL.Text);
        }
    }
    
    private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
    {
        _ndaOverlayArea.Height = XamlUtils.PageHeight;
        _ndaOverlayArea.Width = XamlUtils.PageWidth;
    }

    private void NDAUnloaded(object sender, RoutedEventArgs e)
    {
        XamlRoot.Changed -= XamlRootPropertyChanged;
    }

    private void NDAOverlayAreaPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        // Marking the press handled stops it from bubbling to elements behind the overlay.
        e.Handled = true;
    }

    private void NDAPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        e.Handled = true;
    }

    private void AgreeTapped(object sender, TappedRoutedEventArgs e)
    {
        // Does nothing if no subscriber is attached.
        NDAAcceptButtonEvent?.Invoke();
    }
}
