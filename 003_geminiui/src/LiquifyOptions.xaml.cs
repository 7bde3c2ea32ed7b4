/*
 * Shows the liquify tool's size and brush-controls buttons, gives callers access to them, and
 * shows the current brush size as a whole number. Tooltip openings are passed on to subscribers
 * through two events. Once loaded, the control registers itself and its brush-controls button with
 * LearnLessonElementReferencesManager under fixed ids. The static DeregisterLearnElements removes
 * those ids and needs no instance.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using System;
using System.Collections.Generic;

namespace gemini_ui
{
    public sealed partial class LiquifyOptions : StackPanel
    {
        /// <summary>
        /// Matches _idsToTrackForLearnLessons by index: entry i here is registered under id i
        /// there. Both lists must keep the same length and order.
        /// </summary>
        List<FrameworkElement> _elementsToTrackForLearnLessons;
        /// <summary>
        /// Static, so DeregisterLearnElements can reach these ids without an instance.
        /// </summary>
        static List<string> _idsToTrackForLearnLessons = new List<string>() {"GEMLiquifyBrushOptionsView", "GEMLiquifyOptionsViewBrushControlButton"};

        public event LiquifyBrushToolOptionsTooltipHandler BrushSizeTooltipHandlerEvent;
        public event LiquifyBrushToolOptionsTooltipHandler BrushSettingsTooltipHandlerEvent;

        public LiquifyOptions()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because it sets properties on the named controls
            // that call creates.
            IntializaAutomationNameLabel();
            _elementsToTrackForLearnLessons = new List<FrameworkElement>() { this, _lControls };
            // Registration waits for Loaded, and each Loaded registers again under the same two
            // ids.
            this.Loaded += (object sender, RoutedEventArgs e) =>
                {
                    for (int i = 0; i < _elementsToTrackForLearnLessons.Count; i++)
                    {
                        LearnLessonElementReferencesManager.RegisterElement(_idsToTrackForLearnLessons[i], _elementsToTrackForLearnLessons[i]);
                    }
                };
        }

        private void IntializaAutomationNameLabel()
        {
            AutomationProperties.SetName(_sizeControlContainer, LocalizationUtils.GetLocalizedString("GEMUI_LIQUIFY_SIZE_CONTROL_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(_lSizeControlTabButton, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_CONTROLS_LOCALIZED_CONTROL_TYPE"));
            AutomationProperties.SetName(_lControls, LocalizationUtils.GetLocalizedString("GEMUI_LIQUIFY_CONTROL_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetLocalizedControlType(_lControls, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_CONTROLS_LOCALIZED_CONTROL_TYPE"));
        }

        public static void DeregisterLearnElements()
        {
            foreach (string tracker in _idsToTrackForLearnLessons)
            {
                LearnLessonElementReferencesManager.DeregisterElement(tracker);
            }
        }

        public void SetSizeButtonVisibility(Visibility visibility)
        {
            this._sizeControlContainer.Visibility = visibility;
        }

        public void SetBrushControlsButtonVisibility(Visibility visibility)
        {
            this._lControls.Visibility = visibility;
        }

        public Button GetSizeTabButton() {
            return _lSizeControlTabButton;
        }

        public void UpdateSize(double val)
        {
            // Truncation drops the fraction, so 123.9 shows as "123". Any string longer than three
            // characters, such as "1000", gets font size 12 instead of 13.
            string result = Math.Truncate(val).ToString();
            if(result.Length > 3) {
                _sizeText.FontSize = 12;
            } else {
                _sizeText.FontSize = 13;
            }
            this._sizeText.Text = result;
            this._sizeText.Visibility = Visibility.Visible;
        }

        public FrameworkElement GetSizeButtonContainer()
        {
            return this._sizeControlContainer;
        }

        public Button GetBrushControlOptionsButton()
        {
            return this._lControls;
        }

        #region Event callbacks

        private void LiquifyBrushSizeTooltipOpened(object sender, RoutedEventArgs e)
        {
            // The sender is cast with as, so handlers receive null when it is not a
            // SpectrumTooltip. With no subscribers, nothing happens.
            BrushSizeTooltipHandlerEvent?.Invoke(sender as SpectrumTooltip);
        }

        private void LiquifyBrushSettingsTooltipOpened(object sender, RoutedEventArgs e)
        {
            BrushSettingsTooltipHandlerEvent?.Invoke(sender as SpectrumTooltip);
        }

        #endregion
    }
}
