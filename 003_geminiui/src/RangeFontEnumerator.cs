/*
 * Holds a font list, created empty at construction, for callers to fill.
 */
using System.Collections.Generic;
using Windows.UI.Text;

namespace gemini_ui
{
    internal class RangeFontEnumerator
    {
        public RangeFontEnumerator()
        {
            _CurrentFonts = new List<FontModel>();
        }


        /// <summary>
        /// Returns the same mutable list instance on every call.
        /// </summary>
        public IList<FontModel> CurrentFonts
        {
            get
            {
                return _CurrentFonts;
            }
        }

        private IList<FontModel> _CurrentFonts;
    }
}
