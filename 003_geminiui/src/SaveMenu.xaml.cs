/*
 * Shows the current document's name, a last-saved label and a small canvas thumbnail, and raises
 * events when the user taps the name or the save-now option. The data come from a settings source
 * held by weak reference. On load the control subscribes to the rendition callback, requests a
 * thumbnail and fills its fields; on unload it unsubscribes. Taps are only forwarded as events, so
 * the control itself neither renames nor saves.
 */
using System;
using System.CodeDom.Compiler;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui;

public delegate void SaveMenuDocumentNameClickedHandler();
public delegate void SaveMenuSaveNowClickedHandler(gemini_uwp_bridge.SaveSource source);

public sealed partial class SaveMenu : UserControl {
    public event SaveMenuDocumentNameClickedHandler SaveMenuDocumentNameClickedEvent;
    public event SaveMenuSaveNowClickedHandler SaveMenuSaveNowClickedEvent;

    /// <summary>
    /// Long-side size passed to the rendition request; the brush then scales the returned image
    /// uniformly into the rectangle.
    /// </summary>
    private const int kCanvasRenditionLongSideDimension = 40;

    /// <summary>
    /// A weak reference so the menu does not keep the source alive; every use goes through
    /// TryGetTarget and does nothing once the source is gone.
    /// </summary>
    private WeakReference<IDocumentSettingsDataSource> _documentDataSource;

    public SaveMenu(IDocumentSettingsDataSource documentDataSource) {
        this.InitializeComponent();

        _documentDataSource = new WeakReference<IDocumentSettingsDataSource>(documentDataSource);

        this.Loaded += (sender, e) => {
            LoadViewElements();
            this.Focus(FocusState.Programmatic);
        };

        // Removes the handler added on load, so the source stops calling into a menu that is no
        // longer shown.
        this.Unloaded += (sender, e) => {
            if (_documentDataSource.TryGetTarget(out var targetDataSource)) {
                targetDataSource.CanvasRenditionFetchedEvent -= this.OnCurrentCanvasRenditionFetched;
            }
        };
    }

    private void LoadViewElements() {
        if (_documentDataSource.TryGetTarget(out var targetDataSource)) {
            // The handler is attached before the fetch, so a rendition delivered during the fetch
            // call is still received.
            targetDataSource.CanvasRenditionFetchedEvent += OnCurrentCanvasRenditionFetched;
            targetDataSource.FetchCurrentCanvasRendition(kCanvasRenditionLongSideDimension);

            _documentNameTextField.Text = targetDataSource.GetDocumentName();
            SetDocumentNameTextFieldIsEnabled(targetDataSource.CanRenameDocument());

            var documentLastSavedLabelText = LocalizationUtils.GetLocalizedString("GEMUI_SAVE_MENU_LAST_SAVED_LABEL");
            // The localized label is a format string, and the last-saved date fills its first
            // placeholder.
            _documentLastSavedTextField.Text = string.Format(documentLastSavedLabelText, targetDataSource.GetLastSavedDate());
        }
    }

    public void UpdateDocumentName(string newName) {
        this._documentNameTextField.Text = newName;
    }

    private void OnCurrentCanvasRenditionFetched(ImageSource currentCanvasRendition) {
        var imageBrush = new ImageBrush {
            ImageSource = currentCanvasRendition,
            Stretch = Stretch.Uniform
        };
        this._renditionRectangle.Fill = imageBrush;
    }

    private void DocumentNameTextFieldClicked(object sender, RoutedEventArgs e) {
        this.SaveMenuDocumentNameClickedEvent?.Invoke();
    }

    private void SaveNowContainerClicked(object sender, RoutedEventArgs e) {
        // Tags the request with the save-menu source, so listeners can tell where the save came
        // from.
        this.SaveMenuSaveNowClickedEvent?.Invoke(gemini_uwp_bridge.SaveSource.kSaveMenuOption);
    }

    private void SetDocumentNameTextFieldIsEnabled(bool isEnabled) {
        this._documentNameTextFieldContainer.IsTapEnabled = isEnabled;
        // When renaming is not allowed, taps on the container are blocked and the name is dimmed
        // to half opacity.
        this._documentNameTextField.Opacity = isEnabled ? 1.0 : 0.5;
    }
}
