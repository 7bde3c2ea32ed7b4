/*
 * Builds the precision panel, a scrollable accordion of settings sub-sections for snapping, guides
 * and, when the perspective-capture feature is available, perspective capture, each hosting its
 * own view. The constructor creates the three views and wraps them in accordion items tagged with
 * string keys. It then opens whichever sections are listed in a static set of open sections. The
 * opening and closing handlers map those tags back to list positions and update that set, which
 * every instance shares, so a panel built later starts with the sections last left open. Callers
 * reach the child views through getters and pass a data source to the snapping and guides views.
 */
using Adobe.SpectrumComponents.Controls;
using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Adobe.SpectrumComponents.Utils;

namespace gemini_ui
{
    public sealed partial class PrecisionPanelView : UserControl
    {

        public PrecisionPanelView()
        {
            InitializeComponent();
            _snappingView = new SnappingView();
            _guidesView = new GuidesView();
            _perspectiveCaptureView = new PerspectiveCaptureView();
            // Insertion order fixes each section's index: snapping 0, guides 1, perspective
            // capture 2. The automation names below and the indexes kept in the open-section set
            // both depend on this order.
            _precisionPanelSubSections = new ObservableCollection<SettingsSubSectionAccordionItem>();
            _precisionPanelSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_SNAPPING_HEADER"), kSnapping, _snappingView));
            _precisionPanelSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRIDS_HEADER"), kGuides, _guidesView));
            // Without the feature the list holds only two items, so index 2 is touched only inside
            // this same check.
            if (FeatureAvailabilityBridge.PerspectiveCapture())
            {
                _precisionPanelSubSections.Add(new SettingsSubSectionAccordionItem(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_CAPTURE_HEADER"), kPerspectiveCapture, _perspectiveCaptureView));
            }

            AutomationProperties.SetName(_precisionPanelLabel, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_TITLE_AUTOMATION_NAME_LABEL"));
            _precisionPanelSubSections[0].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_SNAPPING_AUTOMATION_NAME_LABEL");
            _precisionPanelSubSections[1].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GUIDES_AUTOMATION_NAME_LABEL");
            if (FeatureAvailabilityBridge.PerspectiveCapture())
            {
                _precisionPanelSubSections[2].AutomationName = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_CAPTURE_NAME_LABEL");
            }
            
            // The set starts as {0, 1, 2}, so the first panel opens every section. The bounds
            // check skips indexes past the end: with Count 2, index 2 is ignored and only snapping
            // and guides are selected.
            foreach (int i in _precisionPanelOpenedSubSections)
            {
                if (i < _precisionPanelSubSections.Count)
                {
                    _precisionPanelSubSections[i].SectionSelected = "True";
                }
            }
            
            _scrollViewer.Style = (Style)SpectrumResourceProvider.GetValue("SpectrumScrollViewer");
            this.Loaded += PrecisionPanelView_Loaded;
        }

        private void PrecisionPanelView_Loaded(object sender, RoutedEventArgs e)
        {
            // This fixes an issue related to having Visual States inside controls that have TextBoxes in them,
            // The issue is the different FocusStates causing an exception to be thrown with focus still remaining in TextBoxes
            // that are nested inside the precision panel.
            Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Disabled stops vertical scrolling until EnableScrollViewerScroll sets the mode back to
        /// Auto.
        /// </summary>
        public void DisableScrollViewerScroll()
        {
            _scrollViewer.VerticalScrollMode = ScrollMode.Disabled;
        }

        public void EnableScrollViewerScroll()
        {
            _scrollViewer.VerticalScrollMode = ScrollMode.Auto;
        }

        public SnappingView GetSnappingView()
        {
            return _snappingView;
        }

        public GuidesView GetGuidesView()
        {
            return _guidesView;
        }

        public PerspectiveCaptureView GetPerspectiveCaptureView()
        {
            return _perspectiveCaptureView;
        }

        /// <summary>
        /// Only the snapping and guides views receive the source; the perspective capture view is
        /// not given one here.
        /// </summary>
        public void SetDataSource(IPrecisionPanelDataSource precisionPanelDataSource)
        {
            _snappingView.SetDataSource(precisionPanelDataSource);
            _guidesView.SetDataSource(precisionPanelDataSource);
        }

        /// <summary>
        /// Tags are compared with the same constants used when the items were built, and an
        /// unmatched tag changes nothing. Adding an index that is already in the set leaves it
        /// unchanged.
        /// </summary>
        private void SubSectionAccordionOpeningHandler(object sender, SpectrumAccordionEventArgs e)
        {
            SpectrumAccordionItem subSectionAccordionItem = e.Item;
            if (subSectionAccordionItem.Tag.ToString() == kSnapping)
            {
                _precisionPanelOpenedSubSections.Add(0);
            }
            else if (subSectionAccordionItem.Tag.ToString() == kGuides)
            {
                _precisionPanelOpenedSubSections.Add(1);
            }
            else if (subSectionAccordionItem.Tag.ToString() == kPerspectiveCapture)
            {
                _precisionPanelOpenedSubSections.Add(2);
            }
        }

        /// <summary>
        /// Removing an index that is not in the set leaves it unchanged, so a close without a
        /// matching open has no effect.
        /// </summary>
        private void SubSectionAccordionClosingHandler(object sender, SpectrumAccordionEventArgs e)
        {
            SpectrumAccordionItem subSectionAccordionItem = e.Item;
            if (subSectionAccordionItem.Tag.ToString() == kSnapping)
            {
                _precisionPanelOpenedSubSections.Remove(0);
            }
            else if (subSectionAccordionItem.Tag.ToString() == kGuides)
            {
                _precisionPanelOpenedSubSections.Remove(1);
            }
            else if (subSectionAccordionItem.Tag.ToString() == kPerspectiveCapture)
            {
                _precisionPanelOpenedSubSections.Remove(2);
            }
        }

        private ObservableCollection<SettingsSubSectionAccordionItem> _precisionPanelSubSections;
        /// <summary>
        /// Static, so it outlives any single panel and is shared by every instance. It holds the
        /// list positions of the sections to open at construction.
        /// </summary>
        private static HashSet<int> _precisionPanelOpenedSubSections = new HashSet<int> { 0, 1, 2 };

        /// <summary>
        /// These strings serve both as item tags in the constructor and as the keys the accordion
        /// handlers match on, so the two must stay identical.
        /// </summary>
        private const string kSnapping = "Snapping"; 
        private const string kGuides = "Guides";
        private const string kPerspectiveCapture = "PerspectiveCapture";

        public SnappingView _snappingView;
        public GuidesView _guidesView;
        public PerspectiveCaptureView _perspectiveCaptureView;
    }
}
