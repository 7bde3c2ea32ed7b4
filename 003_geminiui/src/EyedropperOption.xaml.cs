/*
 * A WinUI panel for choosing between solid-color and multi-color eyedropper modes. Checking either
 * control raises EyedropperOptionSelectedEvent with the matching type. SetSelectedButton sets the
 * selection from outside by storing the type and raising PropertyChanged. While loaded, the
 * multi-color control is registered under its automation id with
 * LearnLessonElementReferencesManager.
 */
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    /// <summary>
    /// "Options" are features like Paintbrush/Eyedropper/Shapes 
    /// </summary>
    public sealed partial class EyedropperOption : StackPanel, INotifyPropertyChanged
    {
        // ui

        private EyedropperOptionType _type;
        private int _selectedIndex => (int)_type;

        private string _solidColorAutomationName = LocalizationUtils.GetLocalizedString("GEMUI_SOLID_COLOR_AUTOMATION_LABEL_NAME");
        private string _multiColorAutomationName = LocalizationUtils.GetLocalizedString("GEMUI_MULTI_COLOR_AUTOMATION_LABEL_NAME");

        public EyedropperOption()
        {
            this.InitializeComponent();
            // Registering on Loaded and removing on Unloaded ties the manager's entry to the
            // control's time in the tree. Both steps look up the same automation id, so removal
            // finds the entry that was added.
            this.Loaded += (object sender, RoutedEventArgs e) =>
            {
                LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(_multiColor), _multiColor);
            };
            this.Unloaded += (object sender, RoutedEventArgs e) =>
            {
                LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(_multiColor));
            };
        }

        public void SetSelectedButton(EyedropperOptionType type)
        {
            _type = type;
            // The notification names the derived _selectedIndex, not _type, so listeners on the
            // index re-read it.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(_selectedIndex)));
        }

        // events

        public event PropertyChangedEventHandler? PropertyChanged;
        public event EyedropperOptionSelectedHandler? EyedropperOptionSelectedEvent;

        /// <summary>
        /// Neither handler updates _type; they only report the newly checked type to subscribers.
        /// </summary>
        private void SolidColorChecked(object sender, RoutedEventArgs e)
        {
            EyedropperOptionSelectedEvent?.Invoke(EyedropperOptionType.SolidColor);
        }

        private void MultiColorChecked(object sender, RoutedEventArgs e)
        {
            EyedropperOptionSelectedEvent?.Invoke(EyedropperOptionType.MultiColor);
        }
    }
}
