/*
 * A bindable item for a list of upcoming features: each public property stores its value in a
 * backing field and raises PropertyChanged with its own name, so XAML bindings refresh whenever
 * any property is set. Content properties hold the text, image path, video Uri, attribution, link
 * and tour details, while control properties hold visibility, automation id and selection state.
 * Two helper methods turn a selection flag into a brush from the application's ThemeManager
 * resource, one for text and one for the border. No setter compares the old and new values, so
 * assigning an unchanged value still raises the event.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    public sealed class UpcomingFeaturesItem : INotifyPropertyChanged
    {
        // Content
        private Visibility _visibility;
        private int _itemIdentifier;
        private string _itemName;
        private string _itemContent;
        private string _itemImage;
        private Uri _itemVideo;
        private string _itemAttribution;
        private Uri _itemContentLink;
        private string _itemTourFileName;
        private string _itemTourButtonName;
        private string _itemContentLinkText;

        // Controls
        private Visibility _itemTourButtonVisibility;
        /// <summary>
        /// Visibility fields start as Visible, the enum's zero value, until their setters run.
        /// </summary>
        private Visibility _itemVideoVisibility;
        private string _automationId;
        private bool _isSelected;

        // Implementation of INotifyPropertyChange
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The event is created with an empty handler, so this call needs no null check even
            // when nothing has subscribed.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public int ItemIdentifier
        {
            set
            {
                _itemIdentifier = value;
                // CallerMemberName supplies "ItemIdentifier" here, so each setter reports its own
                // name without a string literal.
                OnPropertyChanged();
            }
            get { return _itemIdentifier; }
        }

        public string ItemName 
        { 
            set
            {
                _itemName = value;
                OnPropertyChanged();
            }
            get { return _itemName; }
        }

        public string ItemContent 
        { 
            set
            {
                _itemContent = value;
                OnPropertyChanged();
            }
            get { return _itemContent; }
        }

        public string ItemImage 
        { 
            set
            {
                _itemImage = value;
                OnPropertyChanged();
            }
            get { return _itemImage; }
        }

        public Uri ItemVideo 
        { 
            set
            {
                _itemVideo = value;
                OnPropertyChanged();
            }
            get { return _itemVideo; }
        }

        /// <summary>
        /// This is independent of ItemVideo: setting the Uri leaves this value unchanged, so
        /// callers set both.
        /// </summary>
        public Visibility ItemVideoVisibility
        { 
            set
            {
                _itemVideoVisibility = value;
                OnPropertyChanged();
            }
            get { return _itemVideoVisibility; }
        }

        public string ItemAttribution 
        { 
            set
            {
                _itemAttribution = value;
                OnPropertyChanged();
            }
            get { return _itemAttribution; }
        }

        public Uri ItemContentLink 
        { 
            set
            {
                _itemContentLink = value;
                OnPropertyChanged();
            }
            get { return _itemContentLink; }
        }

        public string ItemContentLinkText
        {
            set
            {
                _itemContentLinkText = value;
                OnPropertyChanged();
            }
            get { return _itemContentLinkText; }
        }

        public string ItemTourFileName 
        { 
            set
            {
                _itemTourFileName = value;
                OnPropertyChanged();
            }
            get { return _itemTourFileName; }
        }

        public string ItemTourButtonName 
        { 
            set
            {
                _itemTourButtonName = value;
                OnPropertyChanged();
            }
            get { return _itemTourButtonName; }
        }

        /// <summary>
        /// This is independent of ItemTourFileName and ItemTourButtonName, so the button's
        /// visibility must be set on its own.
        /// </summary>
        public Visibility ItemTourButtonVisibility
        {
            set
            {
                _itemTourButtonVisibility = value;
                OnPropertyChanged();
            }
            get { return _itemTourButtonVisibility; }
        }

        public string AutomationId
        {
            set
            {
                _automationId = value;
                OnPropertyChanged();
            }
            get { return _automationId; }
        }

        /// <summary>
        /// This reads and writes the _visibility field, which controls the item as a whole rather
        /// than a single part of it.
        /// </summary>
        public Visibility ItemVisibility
        {
            set
            {
                _visibility = value;
                OnPropertyChanged();
            }
            get { return _visibility; }
        }

        /// <summary>
        /// Bindings can pass this value to the two brush helpers below to style the item for its
        /// selection state.
        /// </summary>
        public bool IsSelected
        {
            set
            {
                _isSelected = value;
                OnPropertyChanged();
            }
            get { return _isSelected; }
        }

        /// <summary>
        /// The ThemeManager is fetched from the application resources on every call, so it must be
        /// registered under that key as a ThemeManager or the lookup or cast fails; selected text
        /// gets Gray900 and unselected text gets Gray700.
        /// </summary>
        public Brush SelectedToTextColorBrush(bool isSelected)
        {
            if (isSelected)
            {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray900Brush;
            }
            else
            {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
            }
        }

        /// <summary>
        /// A selected border uses the same Gray900 as selected text, while an unselected border
        /// uses Gray300 instead of the Gray700 used for text.
        /// </summary>
        public Brush SelectedToBorderColorBrush(bool isSelected)
        {
            if (isSelected)
            {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray900Brush;
            }
            else
            {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray300Brush;
            }
        }
    }
}
