/*
 * Holds the state of one taskbar entry for data binding. Each settable property except Selectable
 * stores its value and then raises PropertyChanged with its own name, so bound views refresh. Both
 * constructors fill the state, partly through those setters and partly by writing the backing
 * fields directly, and both turn the icon path string into a Uri.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;

namespace gemini_ui;

/// <summary>
/// A data model for a taskbar item that raises <see cref="PropertyChanged"/>
/// whenever one of its properties changes.
/// </summary>
public sealed class TaskBarItem : INotifyPropertyChanged
{
    /// <summary>
    /// Starting with an empty delegate means the event always holds at least one handler, even
    /// before anything subscribes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged = delegate { };

    private Visibility _visibility;

    private int _itemIdentifier;

    private bool _isEnabled;

    private string _automationId;

    private string _tooltipLabel;

    private string _taskbarAutomationName;

    private string _taskbarItemName;

    private Uri _iconPath;

    private SpectrumActionButtonVariant _variant;
    /// <summary>
    /// Backs ItemIsChecked.
    /// </summary>
    private bool _checked;

    private bool _showHoldIcon;

    public int ItemIdentifier
    {
        get => _itemIdentifier;
        set { _itemIdentifier = value; OnPropertyChanged(); }
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        set { _isEnabled = value; OnPropertyChanged(); }
    }

    public string AutomationId
    {
        get => _automationId;
        set { _automationId = value; OnPropertyChanged(); }
    }

    public Uri IconPath
    {
        get => _iconPath;
        set { _iconPath = value; OnPropertyChanged(); }
    }

    public Visibility ItemVisibility
    {
        get => _visibility;
        set { _visibility = value; OnPropertyChanged(); }
    }

    public SpectrumActionButtonVariant ItemVariant
    {
        get => _variant;
        set { _variant = value; OnPropertyChanged(); }
    }

    public bool ShowHoldIcon
    {
        get => _showHoldIcon;
        set { _showHoldIcon = value; OnPropertyChanged(); }
    }

    public bool ItemIsChecked
    {
        get => _checked;
        set { _checked = value; OnPropertyChanged(); }
    }

    public string TooltipLabel
    {
        get => _tooltipLabel;
        set { _tooltipLabel = value; OnPropertyChanged(); }
    }

    public string TaskbarAutomationName
    {
        get => _taskbarAutomationName;
        set { _taskbarAutomationName = value; OnPropertyChanged(); }
    }

    public string TaskbarItemName
    {
        get => _taskbarItemName;
        set { _taskbarItemName = value; OnPropertyChanged(); }
    }

    /// <summary>
    /// An auto-property with no notification, so a change after construction raises no
    /// PropertyChanged and bound views do not see it.
    /// </summary>
    public bool Selectable { get; set; }

    /// <summary>
    /// Leaves ShowHoldIcon and Selectable false and TaskbarItemName null. Visibility, variant,
    /// checked and enabled are written to their fields, so no PropertyChanged is raised for them.
    /// </summary>
    public TaskBarItem(int taskBarItemidentifier, string automationId, string iconPath, string tooltipLabel, string taskbarAutomationName)
    {
        ItemIdentifier = taskBarItemidentifier;
        AutomationId = automationId;
        // new Uri(string) throws ArgumentNullException on null and UriFormatException on a
        // relative or malformed path, so construction fails for such input.
        IconPath = new Uri(iconPath);
        _visibility = Visibility.Visible;
        // The enum's zero value.
        _variant = default(SpectrumActionButtonVariant);
        _checked = false;
        _isEnabled = true;
        TooltipLabel = tooltipLabel;
        TaskbarAutomationName = taskbarAutomationName;
    }

    /// <summary>
    /// Sets every field from its arguments except IsEnabled, which starts true here as in the
    /// shorter constructor.
    /// </summary>
    public TaskBarItem(int taskBarItemidentifier, string automationId, string iconPath, Visibility isVisible, SpectrumActionButtonVariant variant, bool isChecked, bool showHoldIcon, bool selectable, string tooltipLabel,string taskbarAutomationName,  string taskbarItemName)
    {
        ItemIdentifier = taskBarItemidentifier;
        AutomationId = automationId;
        IconPath = new Uri(iconPath);
        _visibility = isVisible;
        _variant = variant;
        _checked = isChecked;
        _showHoldIcon = showHoldIcon;
        _isEnabled = true;
        Selectable = selectable;
        TooltipLabel = tooltipLabel;
        TaskbarAutomationName = taskbarAutomationName;
        TaskbarItemName = taskbarItemName;
    }

    /// <summary>
    /// CallerMemberName supplies the calling property's name, e.g. setting TooltipLabel raises the
    /// event with "TooltipLabel".
    /// </summary>
    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
