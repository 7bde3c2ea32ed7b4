/*
 * Adapts one brush adapter, fixed at construction, to the color-service interface: reading returns
 * the adapter's current color and writing passes the new color data to it.
 */
using gemini_uwp_bridge;
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.UI;
using Microsoft.UI.Xaml.Media.Imaging;
using Gemini_stBlendingMode = gemini_uwp_bridge.Gemini_BlendingMode;

namespace gemini_ui
{
    public class BrushColorService : IColorService
    {
        private readonly BrushAdapter _selectedBrushAdapter;

        public BrushColorService(BrushAdapter brushAdapter)
        {
            if (brushAdapter == null)
            {
                // Null is rejected here, and the field is readonly, so later calls always have an
                // adapter.
                throw new ArgumentException("Brush adapter is not set yet.");
            }
            _selectedBrushAdapter = brushAdapter;
        }

        public IColorData CurrentTopColorData()
        {
            return _selectedBrushAdapter.GetColor();
        }

        public void SetColorData(IColorData iColorData)
        {
            // The cast throws InvalidCastException unless the data is a C_BrushColorData.
            _selectedBrushAdapter.SetColorData((C_BrushColorData)iColorData);
        }
    }
}
