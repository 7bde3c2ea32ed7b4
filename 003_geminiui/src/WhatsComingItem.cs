/*
 * Holds one item name and raises PropertyChanged on every set, even when the value is unchanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    public sealed class WhatsComingItem : INotifyPropertyChanged
    {
        private string _itemName;

        public string ItemName
        {
            get => _itemName;
            set { _itemName = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The empty delegate lets OnPropertyChanged invoke the event without a null check when
        /// nothing has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
}
