/*
 * Builds a StackPanel strip of tool options for a fill or magic-wand tool: an options button whose
 * icon, tooltip and automation name follow IsWand, a fill-color-margin control that can be shown
 * or hidden, and add/subtract selection buttons. Clicks are forwarded as events rather than
 * handled here. The fill control raises FillOptionClickEvent with its sender, and the add/subtract
 * buttons raise SelectionActionCompleteEvent with the matching SelectionOptionType. Callers push
 * state back in through SetSelectedButton, SetSelectionIsActive and UpdateState, which recolor and
 * enable the buttons in _hostContainer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui;

public sealed partial class FillOption : StackPanel
{
    #region Events

    public event FillOptionClickHandler? FillOptionClickEvent;
    public event SelectionActionCompleteHandler? SelectionActionCompleteEvent;
    #endregion Events

    #region Member fields

    private Button? _selectedButton;
    /// <summary>
    /// Read by UpdateState: when true, every button except the selected one is disabled and drawn
    /// with the disabled brush. It is reset to false on each Loaded.
    /// </summary>
    private bool _selectionIsActive;    // the marching ants are running

    /// <summary>
    /// These static bindings are shared by all instances and resolve a brush by path on the
    /// ThemeManager resource. The resource is read once, when the type is first initialized.
    /// </summary>
    private static readonly Binding normalBrushBinding = new()
    {
        Path = new PropertyPath("SpectrumGray700Brush"),
        Source = Application.Current.Resources["ThemeManager"]
    };

    private static readonly Binding selectionBrushBinding = new()
    {
        Path = new PropertyPath("SpectrumStaticBlue600Brush"),
        Source = Application.Current.Resources["ThemeManager"]
    };

    private static readonly Binding disabledBrushBinding = new()
    {
        Path = new PropertyPath("SpectrumGray500Brush"),
        Source = Application.Current.Resources["ThemeManager"]
    };

    private bool _isWand;
    #endregion Member fields

    #region Constructor

    public FillOption()
    {
        InitializeComponent();

        AutomationProperties.SetName(_fillColorMarginControlContainer, LocalizationUtils.GetLocalizedString("GEMUI_FILL_COLOR_MARGIN_CONTROL_AUTOMATION_NAME_LABEL"));
        AutomationProperties.SetName(_selectionAdd, LocalizationUtils.GetLocalizedString("GEMUI_SELECTION_ADD_AUTOMATION_NAME_LABEL"));
        AutomationProperties.SetName(_selectionSubtract, LocalizationUtils.GetLocalizedString("GEMUI_SELECTION_SUBTRACT_AUTOMATION_NAME_LABEL"));

        // Each load clears the active-selection flag and refreshes the options button. UpdateState
        // is not called here, so button colors and enabled states stay as they were until a caller
        // runs it.
        Loaded += (sender, e) =>
        {
            _selectionIsActive = false;
            RefreshOptionsButton();
        };
    }
    #endregion Constructor

    public bool IsWand
    {
        get
        {
            return _isWand;
        }

        set
        {
            // Assigning the current value does nothing; only a change refreshes the options
            // button.
            if (value != _isWand)
            {
                _isWand = value;
                RefreshOptionsButton();
            }
        }
    }

    /// <summary>
    /// Disabling works three ways at once: hit testing is turned off, opacity drops to half, and
    /// IsEnabled is cleared.
    /// </summary>
    public void SetOptionsEnabled(bool enabled)
    {
        _optionsButton.IsHitTestVisible = enabled;
        _optionsButton.Opacity = enabled ? 1.0 : 0.5;
        _optionsButton.IsEnabled = enabled;
    }

    public void SetSelectedButton(SelectionOptionType type)
    {
        // Any type other than Add or Subtract leaves _selectedButton unchanged, but UpdateState
        // still runs.
        switch (type)
        {
            case SelectionOptionType.Add:
                _selectedButton = _selectionAdd;
                break;

            case SelectionOptionType.Subtract:
                _selectedButton = _selectionSubtract;
                break;
        }

        UpdateState();
    }

    public void SetSelectionIsActive(bool selectionIsActive)
    {
        // This only stores the flag and does not repaint; call UpdateState afterwards for it to
        // take effect.
        _selectionIsActive = selectionIsActive;
    }

    public void UpdateState()
    {
        // Example: with selection active and _selectedButton set to _selectionAdd, Add gets the
        // selection brush and stays enabled, while Subtract gets the disabled brush and is
        // disabled. With selection inactive, every button is enabled, and the unselected ones use
        // the normal brush.
        foreach (var child in _hostContainer.Children)
        {
            var button = child as Button;
            if (button != null)
            {
                // A button whose content is not a BitmapIcon keeps its color but still has
                // IsEnabled updated below.
                var icon = button.Content as BitmapIcon;
                if (button == _selectedButton)
                {
                    icon?.SetBinding(IconElement.ForegroundProperty, selectionBrushBinding);
                }
                else if (_selectionIsActive)
                {
                    icon?.SetBinding(IconElement.ForegroundProperty, disabledBrushBinding);
                }
                else
                {
                    icon?.SetBinding(IconElement.ForegroundProperty, normalBrushBinding);
                }
                button.IsEnabled = !_selectionIsActive || button == _selectedButton;
            }
        }
    }

    public void ShowFillColorMarginButton(bool show, bool enabled)
    {
        _fillColorMarginControlContainer.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
        // Separately from visibility, a false enabled flag dims the visible control and turns off
        // hit testing, holding and tapping.
        _fillColorMarginControl.IsHitTestVisible = enabled;
        _fillColorMarginControl.Opacity = enabled ? 1.0 : 0.5;
        _fillColorMarginControl.IsHoldingEnabled = enabled;
        _fillColorMarginControl.IsTapEnabled = enabled;
    }

    public void ShowSelectionButtons(bool show)
    {
        _selectionAdd.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
        _selectionSubtract.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
    }

    private void FillControlClicked(object sender, RoutedEventArgs e)
    {
        // Handlers receive null if the sender is not a FrameworkElement.
        FillOptionClickEvent?.Invoke(sender as FrameworkElement);
    }

    public Button GetFillColorMarginTabButton()
    {
        return _bFillColorMarginControlTabButton;
    }

    public FrameworkElement GetFillColorMarginButton()
    {
        return _fillColorMarginControl;
    }

    public FrameworkElement GetFillColorMarginButtonContainer()
    {
        return _fillColorMarginControlContainer;
    }

    private void ButtonClick(object sender, RoutedEventArgs e)
    {
        Button? button = sender as Button;
        // Dispatch is by the x:Name string, so renaming either button in markup stops its event;
        // any other name raises nothing.
        switch (button!.Name)
        {
            case "_selectionAdd":
                SelectionActionCompleteEvent?.Invoke(SelectionOptionType.Add);
                break;

            case "_selectionSubtract":
                SelectionActionCompleteEvent?.Invoke(SelectionOptionType.Subtract);
                break;
        }
    }

    private void RefreshOptionsButton()
    {
        // Automation name, automation id, tooltip text and icon all switch together on IsWand.
        AutomationProperties.SetName(_optionsButton, LocalizationUtils.GetLocalizedString(IsWand ? "GEMUI_WAND_SETTINGS_BUTTON_AUTOMATION_NAME" : "GEMUI_FILL_SETTINGS_BUTTON_AUTOMATION_NAME"));
        AutomationProperties.SetAutomationId(_optionsButton, IsWand ? "GEMWandControlOptions" : "GEMFillControlOptions");
        _fillControlTooltip.Text = LocalizationUtils.GetLocalizedString(IsWand ? "GEMUI_WAND_CONTROL_TOOLTIP" : "GEMUI_FILL_CONTROL_TOOLTIP");
        if (IsWand)
        {
            _optionsButtonIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_PreferencesMagicWand_22_N.png");
        }
        else
        {
            _optionsButtonIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/TaskBar/S_PreferencesFill_22_N.png");
        }
    }
}
