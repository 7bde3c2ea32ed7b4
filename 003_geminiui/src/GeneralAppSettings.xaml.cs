/*
 * Builds the general page of the app settings as a list of accordion items, one per sub-section,
 * each wrapping its own settings control built from the shared data source and, for the interface
 * one, the delegate as well. Which items exist, and in what order, depends on two feature checks,
 * so list positions shift when the canvas or timelapse entries are left out. A static set
 * remembers which sub-sections are open: the accordion's opening and closing handlers add and
 * remove entries, and each new instance marks the remembered ones as selected. The list must be
 * filled before any item is marked, and the constructor does both in that order in
 * LoadViewElements.
 */
using System.Diagnostics.CodeAnalysis;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;

namespace gemini_ui;

public sealed partial class GeneralAppSettings : UserControl
{
    /// <summary>
    /// These weak references are handed on unchanged to the sub-section controls; this class never
    /// reads through them itself.
    /// </summary>
    private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;
    private WeakReference<IAppSettingsDelegate> _appSettingsDelegate;
    /// <summary>
    /// Accordion items in display order, whose positions vary with the feature checks;
    /// GeneralSettingsSubSectionUIIndex maps sub-sections onto these positions.
    /// </summary>
    private ObservableCollection<SettingsSubSectionAccordionItem> _generalSettingsSubSections;
    /// <summary>
    /// Static, so the open or closed state outlives any one instance and is restored by the next
    /// one built in the same process. Being a HashSet, it holds each sub-section at most once, so a
    /// repeated opening event adds nothing.
    /// </summary>
    private static HashSet<GeneralSettingsSubSection> _generalSettingsOpenedSubSections;

    /// <summary>
    /// Interface starts out open the first time the page is built.
    /// </summary>
    static GeneralAppSettings(){
        _generalSettingsOpenedSubSections = new HashSet<GeneralSettingsSubSection>();
        _generalSettingsOpenedSubSections.Add(GeneralSettingsSubSection.Interface);
    }

    public GeneralAppSettings(WeakReference<IAppSettingsDataSource> appSettingsDataSource, WeakReference<IAppSettingsDelegate> appSettingsDelegate)
    {
        this.InitializeComponent();
        this._appSettingsDataSource = appSettingsDataSource;
        this._appSettingsDelegate = appSettingsDelegate;
        // The collection must exist before LoadViewElements fills it.
        _generalSettingsSubSections = new ObservableCollection<SettingsSubSectionAccordionItem>();
        LoadViewElements();
        this.Loaded += GeneralAppSettingsLoaded;
        this.Unloaded += GeneralAppSettingsUnloaded;
    }

    /// <summary>
    /// Empties the item list when the control leaves the tree; the static open set is left as is,
    /// so the remembered state survives.
    /// </summary>
    private void GeneralAppSettingsUnloaded(object sender, RoutedEventArgs e){
        _generalSettingsSubSections.Clear();
    }

    /// <summary>
    /// Takes keyboard focus in code once the control is loaded.
    /// </summary>
    private void GeneralAppSettingsLoaded(object sender, RoutedEventArgs e){
        this.Focus(FocusState.Programmatic);
    }

    private void LoadViewElements()
    {
        PopulateGeneralSettingsSubSectionsCollection();
        // Each remembered sub-section is found by list position, not by tag, so the index mapping
        // must agree with the order the populate step used.
        foreach (GeneralSettingsSubSection generalSettingsSubSection in _generalSettingsOpenedSubSections){
            int subSectionIndex = GeneralSettingsSubSectionUIIndex(generalSettingsSubSection);
            _generalSettingsSubSections[subSectionIndex].SectionSelected = "True";
        }
    }

    /// <summary>
    /// Converts a sub-section to a list position, treating the enum's integer value as the position
    /// in the full list. When colour palette generation is off, the canvas item is never added, so
    /// QuickExport, RestoreSettings and TimelapseSettings move up one slot: a value of 3 becomes 2.
    /// Interface and Canvas keep their value in that case, and when the feature is on every value
    /// is returned unchanged.
    /// </summary>
    private int GeneralSettingsSubSectionUIIndex(GeneralSettingsSubSection generalSettingsSubSection){
        if (!FeatureAvailabilityBridge.ColorPaletteGeneration()){
            switch (generalSettingsSubSection){
                case GeneralSettingsSubSection.Interface: case GeneralSettingsSubSection.Canvas:{
                    return (int)generalSettingsSubSection;
                }
                case GeneralSettingsSubSection.QuickExport: case GeneralSettingsSubSection.RestoreSettings: case GeneralSettingsSubSection.TimelapseSettings:{
                    return (int)generalSettingsSubSection - 1;
                }
            }
        }
        return (int)generalSettingsSubSection;
    }

    /// <summary>
    /// Adds items in the fixed order interface, canvas, quick export, restore, timelapse, skipping
    /// canvas and timelapse when their feature checks fail. The second argument of each item uses
    /// the same strings that the opening and closing handlers compare Tag against.
    /// </summary>
    private void PopulateGeneralSettingsSubSectionsCollection(){
        _generalSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_INTERFACE_SECTION"), "Interface", new InterfaceSettingsSubSection(_appSettingsDataSource, _appSettingsDelegate)));
        if (FeatureAvailabilityBridge.ColorPaletteGeneration())
        {
            _generalSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_CANVAS_SECTION"), "Canvas", new CanvasSettingsSubSection(_appSettingsDataSource)));
        }
        _generalSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_QUICK_EXPORT_SECTION"), "QuickExport", new QuickExportSettingsSubSection(_appSettingsDataSource)));
        _generalSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_RESTORE_SETTINGS_SECTION"), "RestoreSettings", new RestoreSettingsSubSection(_appSettingsDataSource)));
        if (FeatureAvailabilityBridge.EnableTimelapseOnARM64())
        {
            _generalSettingsSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_TIMELAPSE_SETTINGS_SECTION"), "TimelapseSettings", new TimelapseSettingsSubSection(_appSettingsDataSource)));
        }

        // Automation names and IDs are set by position, so each branch repeats the layout of the
        // adds above: with canvas present, timelapse sits at position 4, and without it, at 3.
        if (FeatureAvailabilityBridge.ColorPaletteGeneration()){
            _generalSettingsSubSections.ElementAt(0).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_INTERFACE_ACCORDION_AUTOMATION_NAME_LABEL");
            _generalSettingsSubSections.ElementAt(1).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_CANVAS_ACCORDION_AUTOMATION_NAME_LABEL");
            _generalSettingsSubSections.ElementAt(2).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_QUICKEXPORT_ACCORDION_AUTOMATION_NAME_LABEL");
            _generalSettingsSubSections.ElementAt(3).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_RESTORE_ACCORDION_AUTOMATION_NAME_LABEL");
            _generalSettingsSubSections.ElementAt(0).AutomationID = "GEMInterfaceAccordionID";
            _generalSettingsSubSections.ElementAt(1).AutomationID = "GEMCanvasAccordionID";
            _generalSettingsSubSections.ElementAt(2).AutomationID = "GEMQuickExportAccordionID";
            _generalSettingsSubSections.ElementAt(3).AutomationID = "GEMRestoreAccordionID";
            if (FeatureAvailabilityBridge.EnableTimelapseOnARM64()){
                _generalSettingsSubSections.ElementAt(4).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_TIMELAPSE_ACCORDION_AUTOMATION_NAME_LABEL");
                _generalSettingsSubSections.ElementAt(4).AutomationID = "GEMTimelapseAccordionID";
            }
        }
        else{
            _generalSettingsSubSections.ElementAt(0).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_INTERFACE_ACCORDION_AUTOMATION_NAME_LABEL");
            _generalSettingsSubSections.ElementAt(1).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_QUICKEXPORT_ACCORDION_AUTOMATION_NAME_LABEL");
            _generalSettingsSubSections.ElementAt(2).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_RESTORE_ACCORDION_AUTOMATION_NAME_LABEL");
            _generalSettingsSubSections.ElementAt(0).AutomationID = "GEMInterfaceAccordionID";
            _generalSettingsSubSections.ElementAt(1).AutomationID = "GEMQuickExportAccordionID";
            _generalSettingsSubSections.ElementAt(2).AutomationID = "GEMRestoreAccordionID";
            if (FeatureAvailabilityBridge.EnableTimelapseOnARM64()){
                _generalSettingsSubSections.ElementAt(3).AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_TIMELAPSE_ACCORDION_AUTOMATION_NAME_LABEL");
                _generalSettingsSubSections.ElementAt(3).AutomationID = "GEMTimelapseAccordionID";
            }
        }
    }

    /// <summary>
    /// Records a sub-section as open when its accordion item expands, by comparing the item's Tag
    /// text with the known names; a tag matching none of them changes nothing. Tag.ToString()
    /// throws if the item has no Tag.
    /// </summary>
    private void SubSectionAccordionOpeningHandler(object sender, SpectrumAccordionEventArgs e){
        SpectrumAccordionItem settingsSubSectionTitle = e.Item;
        if (settingsSubSectionTitle.Tag.ToString() == "Interface"){ _generalSettingsOpenedSubSections.Add(GeneralSettingsSubSection.Interface); }
        else if (settingsSubSectionTitle.Tag.ToString() == "Canvas"){ _generalSettingsOpenedSubSections.Add(GeneralSettingsSubSection.Canvas); }
        else if (settingsSubSectionTitle.Tag.ToString() == "QuickExport"){ _generalSettingsOpenedSubSections.Add(GeneralSettingsSubSection.QuickExport); }
        else if (settingsSubSectionTitle.Tag.ToString() == "RestoreSettings"){ _generalSettingsOpenedSubSections.Add(GeneralSettingsSubSection.RestoreSettings); }
        else if (settingsSubSectionTitle.Tag.ToString() == "TimelapseSettings"){ _generalSettingsOpenedSubSections.Add(GeneralSettingsSubSection.TimelapseSettings); }
    }

    /// <summary>
    /// Mirrors the opening handler by removing the matching sub-section from the static set;
    /// removing one that is not in the set does nothing.
    /// </summary>
    private void SubSectionAccordionClosingHandler(object sender, SpectrumAccordionEventArgs e){
        SpectrumAccordionItem settingsSubSectionTitle = e.Item;
        if (settingsSubSectionTitle.Tag.ToString() == "Interface"){ _generalSettingsOpenedSubSections.Remove(GeneralSettingsSubSection.Interface); }
        else if (settingsSubSectionTitle.Tag.ToString() == "Canvas"){ _generalSettingsOpenedSubSections.Remove(GeneralSettingsSubSection.Canvas); }
        else if (settingsSubSectionTitle.Tag.ToString() == "QuickExport"){ _generalSettingsOpenedSubSections.Remove(GeneralSettingsSubSection.QuickExport); }
        else if (settingsSubSectionTitle.Tag.ToString() == "RestoreSettings"){ _generalSettingsOpenedSubSections.Remove(GeneralSettingsSubSection.RestoreSettings); }
        else if (settingsSubSectionTitle.Tag.ToString() == "TimelapseSettings"){ _generalSettingsOpenedSubSections.Remove(GeneralSettingsSubSection.TimelapseSettings); }
    }
}
