/*
 * Footer panel with import and delete buttons that reports either button's click through one event
 * tagged with the button type. Click handlers are attached on Loaded and detached on Unloaded.
 * While loaded, the import button is registered with the lesson element manager under its
 * automation id.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Controls;


namespace gemini_ui;

public sealed partial class ShapesFooterView : RelativePanel
{
    public event ShapesViewFooterButtonClicked ShapesViewFooterButtonClickedHandler;
    public ShapesFooterView()
    {
        this.InitializeComponent();
        AutomationProperties.SetName(_importButton, LocalizationUtils.GetLocalizedString("GEMUI_IMPORT_SHAPE_BUTTON_AUTOMATION_NAME_LABEL"));

        // Height is read from the DefaultHeight resource, the same value DefaultHeight() returns;
        // the cast requires that resource to be a double.
        this.Height = (double)Resources["DefaultHeight"];

        this.Loaded += ShapesFooterViewLoaded;
        this.Unloaded += ShapesFooterViewUnloaded;
    }

    public double DefaultHeight()
    {
        return (double)Resources["DefaultHeight"];
    }

    private void ShapesFooterViewLoaded(object sender, RoutedEventArgs e)
    {
        this._importButton.ActionClick += ShapesViewFooterButtonClicked;
        this._deleteButton.ActionClick += ShapesViewFooterButtonClicked;
        LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this._importButton), this._importButton);
    }

    private void ShapesFooterViewUnloaded(object sender, RoutedEventArgs e)
    {
        this._importButton.ActionClick -= ShapesViewFooterButtonClicked;
        this._deleteButton.ActionClick -= ShapesViewFooterButtonClicked;
        // Deregistration happens only once the view has no parent, so an unload while it is still
        // parented leaves the import button registered.
        if (this.Parent == null) { LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this._importButton)); }
    }

    private void ShapesViewFooterButtonClicked(object sender, RoutedEventArgs e)
    {
        // Both buttons share this handler, so the sender decides which button type is reported.
        if (sender is SpectrumActionButton spectrumButton)
        {
            if (spectrumButton == _importButton)
            {
                ShapesViewFooterButtonClickedHandler?.Invoke(_importButton, ShapesFooterViewButtonType.Import);
            }
            else if (spectrumButton == _deleteButton)
            {
                ShapesViewFooterButtonClickedHandler?.Invoke(_deleteButton, ShapesFooterViewButtonType.Delete);
            }
        }
    }

    public void SetOpacity(int value)
    {
        // Only the panel and the import button are assigned; the delete button's own opacity is
        // left unchanged.
        this.Opacity = value;
        _importButton.Opacity = value;
    }

    public void SetTabStop(bool value)
    {
        _importButton.IsTabStop = value;
        _deleteButton.IsTabStop = value;
    }
}
