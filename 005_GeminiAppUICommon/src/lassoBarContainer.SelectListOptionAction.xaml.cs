using gemini_ui.selectList;
using System;

namespace GeminiAppUICommon
{
    /// <summary>
    /// a wrap of SelectListOption
    /// it not only contains a SelectListOption but also behavior of option when selecting an option in selectList 
    /// convenient internal use only
    /// </summary>
    public class SelectListOptionAction
    {
        /// <summary>
        /// The option to show in the select list.
        /// </summary>
        public SelectListOption ListOption;
        /// <summary>
        /// Run when this option is selected in the list.
        /// </summary>
        public Action ListItemAction;

        public SelectListOptionAction(SelectListOption option, Action action)
        {
            ListOption = option;
            ListItemAction = action;
        }
    }
}
