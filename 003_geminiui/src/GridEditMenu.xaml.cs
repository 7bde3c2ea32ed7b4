/*
 * Builds a menu with three vanishing-point choices (one, two and three points) in a check-mark
 * select list, and reports the index of a tapped choice through an event. The options are built in
 * the constructor, which reads the current choice from the data source. The data source is held
 * only through a weak reference, so the menu does not keep it alive. The item-click handler is
 * detached on Unloaded and attached again on Loaded. Because the constructor already attached it
 * before the first Loaded, Loaded removes it before adding it, so it is never attached twice.
 */
#nullable enable

using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using System.Collections.Generic;
using gemini_ui.selectList;

namespace gemini_ui
{
    /// <summary>
    /// The index is the row position: 0 is one-point, 1 is two-point and 2 is three-point.
    /// </summary>
    public delegate void GridVanishingPointOptionSelected(int index);

    public sealed partial class GridEditMenu : UserControl
    {
        private SelectList? _vanishingPointSelectList;
        private readonly WeakReference<IPrecisionPanelDataSource> _precisionPanelDataSource;

        public event GridVanishingPointOptionSelected? GridEditMenuVanishingPointOptionSelectedEvent;

        public GridEditMenu(IPrecisionPanelDataSource dataSource)
        {
            InitializeComponent();
            _precisionPanelDataSource = new WeakReference<IPrecisionPanelDataSource>(dataSource);
            var options = new List<SelectListOption>();
            for (int i = 0; i < 3; i++)
            {
                options.Add(CreateVanishingPointOption(i));
            }
            _vanishingPointSelectList = new SelectList(options, null, SelectListItemSelectedIndicatorType.CheckMark);
            _vanishingPointSelectList.ItemClick += VanishingPointItemClicked;
            _stackPanel.Children.Add(_vanishingPointSelectList);

            // Remove itemclick listener when the user control is detached
            this.Unloaded += (sender, e) =>
            {
                _vanishingPointSelectList.ItemClick -= VanishingPointItemClicked;
            };

            // Restore itemclick listener when the user control is attached again
            this.Loaded += (sender, e) =>
            {
                _vanishingPointSelectList.ItemClick -= VanishingPointItemClicked;
                _vanishingPointSelectList.ItemClick += VanishingPointItemClicked;
            };
        }

        /// <summary>
        /// Index 0 maps to one-point and index 1 to two-point; any other index falls through to
        /// three-point. The method returns null when the weakly held data source is no longer
        /// available. A row is marked selected when its index equals the data source's current
        /// option cast to int; for example, a current value of 1 checks the two-point row.
        /// </summary>
        private SelectListOption? CreateVanishingPointOption(int index)
        {
            if (_precisionPanelDataSource.TryGetTarget(out var target))
            {
                string label;
                BitmapImage imageUri;
                if (index == 0)
                {
                    label = LocalizationUtils.GetLocalizedString("GEMUI_GRID_EDIT_MENU_ONE_POINT");
                    imageUri = new BitmapImage(new System.Uri("ms-appx:///gemini_ui/Assets/precisionPanel/S_PerspectiveGuide1P_22_N.png"));
                }
                else if (index == 1)
                {
                    label = LocalizationUtils.GetLocalizedString("GEMUI_GRID_EDIT_MENU_TWO_POINT");
                    imageUri = new BitmapImage(new System.Uri("ms-appx:///gemini_ui/Assets/precisionPanel/S_PerspectiveGuide2P_22_N.png"));
                }
                else
                {
                    label = LocalizationUtils.GetLocalizedString("GEMUI_GRID_EDIT_MENU_THREE_POINT");
                    imageUri = new BitmapImage(new System.Uri("ms-appx:///gemini_ui/Assets/precisionPanel/S_PerspectiveGuide3P_22_N.png"));
                }
                return new SelectListOption
                {
                    Label = label,
                    ImageUri = imageUri,
                    Selected = index == (int)target.GetGridVanishingPointOption()
                };
            }
            else
            {
                return null;
            }
        }

        private void VanishingPointItemClicked(SelectList selectList, int index)
        {
            // Forwards the list index unchanged; if there are no subscribers, nothing happens.
            GridEditMenuVanishingPointOptionSelectedEvent?.Invoke(index);
        }
    }
}
