/*
 * Holds the data for one accordion subsection of settings, and raises PropertyChanged when its
 * selection text changes so that a bound view updates.
 */
using System.ComponentModel;

namespace gemini_ui {
    public sealed class SettingsSubSectionAccordionItem : INotifyPropertyChanged {
        private string _sectionSelected;

        public SettingsSubSectionAccordionItem(string header, string tag, object content) {
            this.Header = header;
            this.Tag = tag;
            this.Content = content;
            this.SectionSelected = "False";
        }

        public string Header { get; set; }
        public string Tag { get; set; }
        public object Content { get; set; }
        public string AutomationName { get; set; }
        public string AutomationID { get; set; }

        /// <summary>
        /// Holds text such as "False" rather than a bool, starting at "False"; every set raises
        /// PropertyChanged, even when the value is unchanged.
        /// </summary>
        public string SectionSelected {
            get => _sectionSelected;
            set {
                _sectionSelected = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SectionSelected"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
