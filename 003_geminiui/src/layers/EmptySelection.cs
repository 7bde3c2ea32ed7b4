using Microsoft.UI.Xaml.Controls;

namespace gemini_ui.layers
{
    /// <summary>
    /// Selection that matches nothing, for use when no layer is selected.
    /// </summary>
    class EmptySelection : StackViewSelection
    {
        /// <summary>
        /// Never contains the provided identifier
        /// </summary>
        /// <param name="identifier">Identifier stored within the object</param>
        /// <returns>false</returns>
        public bool Contains(string identifier)
        {
            return false;
        }
    }
}
