/*
 * Hosts a library discovery view in a panel and passes its done-button and follow-while-free
 * events on to outside listeners through two public Action properties, hooking the view on load
 * and unhooking it on unload.
 */
using System;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using gemini_ui;

namespace GeminiAppUICommon;

public sealed partial class LibraryDiscoveryContainer : RelativePanel
{
    private LibraryDiscoveryView _libraryDiscoveryView;
    public Action? discoveryCloseButtonEvent { get; set; }
    public Action? discoveryFollowClickedWhileFreeEvent { get; set; }

    public LibraryDiscoveryContainer(DiscoverMode mode)
    {
        this.InitializeComponent();
        _libraryDiscoveryView = new LibraryDiscoveryView(mode);
        this._libraryDiscoveryContainer.Children.Add(_libraryDiscoveryView);
        // Each Loaded subscription is matched by a removal in Unloaded, so loading the panel again
        // after it unloads does not add a second handler and fire listeners twice.
        this.Loaded += LibraryDiscoveryViewLoaded;
        this.Unloaded += LibraryDiscoveryViewUnloaded;
    }

    private void LibraryDiscoveryViewLoaded(object sender, RoutedEventArgs e)
    {
        _libraryDiscoveryView.LibraryDiscoveryPageDoneButtonClickedEvent += DoneButtonClicked;
        _libraryDiscoveryView.LibraryDiscoveryPageFollowClickedWhileFreeEvent += FollowClickedWhileFree;
    }

    private void LibraryDiscoveryViewUnloaded(object sender, RoutedEventArgs e)
    {
        _libraryDiscoveryView.LibraryDiscoveryPageDoneButtonClickedEvent -= DoneButtonClicked;
        _libraryDiscoveryView.LibraryDiscoveryPageFollowClickedWhileFreeEvent -= FollowClickedWhileFree;
    }

    private void DoneButtonClicked()
    {
        // Nothing happens when no listener is set.
        discoveryCloseButtonEvent?.Invoke();
    }

    private void FollowClickedWhileFree()
    {
        discoveryFollowClickedWhileFreeEvent?.Invoke();    
    }
}
