using Microsoft.UI.Xaml.Automation.Peers;
using System.Linq;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Provides data for BreadCrumb events.
    /// </summary>
    public sealed class SpectrumBreadcrumbEventArgs
    {
        /// <summary>
        /// Item is the label text; index is its position in the trail, or -1 if the text is not
        /// found.
        /// </summary>
        public SpectrumBreadcrumbEventArgs(object item, int index)
        {
            Item = item;
            ItemIndex = index;
        }

        /// <summary>
        /// Gets the item associated with this event.
        /// </summary>
        public object Item { get; }

        /// <summary>
        /// Gets the index of the item that the event originates from.
        /// </summary>
        public int ItemIndex { get; }
    }
}
