/*
 * Builds the input settings panel as a list of accordion items for pen, touch and, if the data
 * source reports that brush stamp outlines are available, brushes. It also remembers which
 * sections the user left open. The set of open sections is static, so it outlives each instance of
 * the control. It starts with the pen section, and every new instance reopens the sections in that
 * set after filling the list. The opening and closing handlers keep the set in step with the user
 * by reading each accordion item's tag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Adobe.SpectrumComponents.Controls;
using CommunityToolkit.WinUI.UI.Converters;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.UI.Core;

namespace gemini_ui;
public sealed partial class InputAppSettings : UserControl
{

    #region private_members
    WeakReference<IAppSettingsDataSource> _appSettingsDataSource;
    WeakReference<IAppSettingsDelegate> _appSettingsDelegate;

    private ObservableCollection<SettingsSubSectionAccordionItem> _inputSettingsSubSections;
    /// <summary>
    /// Shared by all instances. Each entry's integer value is used directly as an index into
    /// _inputSettingsSubSections when a view is built.
    /// </summary>
    static private HashSet<InputSettingsSubSection> _inputSettingsOpenedSubSections = new HashSet<InputSettingsSubSection>();
    #endregion

    #region constructor
    /// <summary>
    /// Runs once, before the first instance is created, so the pen section starts open until the
    /// user closes it.
    /// </summary>
    static InputAppSettings()
    {
        _inputSettingsOpenedSubSections.Add(InputSettingsSubSection.SurfacePen);
    }

    public InputAppSettings(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate, BridgeContainer bridgeContainer)
    {
        this.InitializeComponent();

        _appSettingsDataSource = appSettingsDataSource;
        _appSettingsDelegate = appSettingsDelegate;
        
        _inputSettingsSubSections = new ObservableCollection<SettingsSubSectionAccordionItem>();
        // Must follow the field assignments above, because each sub-section view is built from the
        // weak references stored there.
        LoadViewElements(bridgeContainer);
        this.Loaded += InputAppSettingsLoaded;
       
    }
    #endregion //constructor

    #region eventHandlers
    private void InputAppSettingsLoaded(object sender, RoutedEventArgs e)
    {
        // When the View is Loaded, put focus on this view.
        this.Focus(FocusState.Programmatic);
    }
    #endregion //eventHandlers

    #region helpers

    private void LoadViewElements(BridgeContainer bridgeContainer)
    {
        PopulateInputSettingsSubSectionsCollection(bridgeContainer);
        // Reopens each remembered section by setting SectionSelected to the string "True". The
        // position comes from casting the enum value, so it only works if that value matches the
        // item's place in the collection; a value at or past the collection's count throws
        // ArgumentOutOfRangeException.
        foreach (InputSettingsSubSection subSection in _inputSettingsOpenedSubSections)
        {
            int subsectionIndex = (int)subSection;

            _inputSettingsSubSections[subsectionIndex].SectionSelected = "True";
        }
    }

    private void PopulateInputSettingsSubSectionsCollection(BridgeContainer bridgeContainer)
    {
        _inputSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_SETTINGS_INPUT_SURFACE_PEN"), "SurfacePen", new SurfacePenSettingsSubSection(_appSettingsDataSource, _appSettingsDelegate)));
        _inputSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_SETTINGS_INPUT_TOUCH"), "Touch", new TouchSettingsSubSection(_appSettingsDataSource, _appSettingsDelegate, bridgeContainer)));

        // Indexes 0 and 1 are valid because the pen and touch items were just added in that order.
        _inputSettingsSubSections[0].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_INPUT_PEN_ACCORDION_AUTOMATION_NAME_LABEL");
        _inputSettingsSubSections[1].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_INPUT_TOUCH_ACCORDION_AUTOMATION_NAME_LABEL");

        _inputSettingsSubSections[0].AutomationID = "GEMInputPenAccordionID";
        _inputSettingsSubSections[1].AutomationID = "GEMInputTouchAccordionID";

        // The brushes section is added only if the data source is still alive and reports outline
        // support; otherwise the list holds two items.
        if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource appSettingsDataSource))
        {
            if(appSettingsDataSource.BrushStampOutlineAvailable())
            {    
                _inputSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_SETTINGS_INPUT_BRUSH_SECTION"), "Brushes", new BrushesSettingsSubSection(_appSettingsDataSource)));
                
                // Index 2 is valid here because the brushes item was appended right after the two
                // fixed items.
                _inputSettingsSubSections[2].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_INPUT_BRUSH_ACCORDION_AUTOMATION_NAME_LABEL");
                _inputSettingsSubSections[2].AutomationID = "GEMInputBrushAccordionID";
            }        
        }
    }

    /// <summary>
    /// Event handler for the Accordion items being opened by the user.       
    /// To figure out which Accordion item was opened we use its tag.
    /// </summary>
    /// <param name="sender">Source accordion.</param>
    /// <param name="args">Custom arguments that contain the item that was opened.</param>
    private void SubSectionAccordionOpeningHandler(object sender, SpectrumAccordionEventArgs args)
    {
        SpectrumAccordionItem sectionItem = args.Item;

        // Only the "SurfacePen" and "Touch" tags are tracked, so opening the "Brushes" item leaves
        // the remembered set unchanged.
        if (sectionItem.Tag.ToString() == "SurfacePen")
        {
            _inputSettingsOpenedSubSections.Add(InputSettingsSubSection.SurfacePen);
        }
        else if (sectionItem.Tag.ToString() == "Touch")
        {
            _inputSettingsOpenedSubSections.Add(InputSettingsSubSection.Touch);
        }
    }

    private void SubSectionAccordionClosingHandler(object sender, SpectrumAccordionEventArgs args)
    {
        SpectrumAccordionItem sectionItem = args.Item;

        if (sectionItem.Tag.ToString() == "SurfacePen")
        {
            // HashSet.Remove returns false and changes nothing when the section is not in the set,
            // so closing an item twice does no harm.
            _inputSettingsOpenedSubSections.Remove(InputSettingsSubSection.SurfacePen);
        }
        else if (sectionItem.Tag.ToString() == "Touch")
        {
            _inputSettingsOpenedSubSections.Remove(InputSettingsSubSection.Touch);
        }
    }
    #endregion //helpers
}
