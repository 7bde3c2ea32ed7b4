/*
 * Exposes an observable font collection through a getter that hands out the field's instance
 * directly. Callers can therefore add or remove items, and bound views see those changes through
 * the collection's change notifications.
 */
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Navigation;
using System.Collections.ObjectModel;
using Windows.Foundation;
using Windows.Foundation.Collections;
using gemini_uwp_bridge;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.Text;

namespace gemini_ui
{
    public class TextPaneDataSourceWrapper
    {
        public ObservableCollection<FontModel> CurrentFonts
        {
            get
            {
                return _CurrentFonts;
            }
        }

        private ObservableCollection<FontModel> _CurrentFonts;
    }
}
