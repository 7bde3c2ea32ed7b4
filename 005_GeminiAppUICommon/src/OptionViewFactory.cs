/*
 * Maps the active tool type to the option panel content shown for it, and holds app-wide flags for
 * whether the options panel is docked and whether the app is in full screen. Several tools share
 * one container class. Brush-like tools and liquify also pass the tool type, so one container can
 * serve many tools, while the selection and eyedropper containers are built from the bridge alone.
 * Tool types not listed get null.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace GeminiAppUICommon
{
    public static class OptionViewFactory
    {
        /// <summary>
        /// Plain static auto-properties shared by every caller, with no change notification, so
        /// readers see only the last value assigned.
        /// </summary>
        public static bool IsOptionDocked
        {
            get; set;
        }

        public static bool InFullScreenMode
        {
            get; set;
        }

        public static IOptionContent GetOptionContent(BridgeContainer bridgeContainer, ToolType type)
        {
            switch (type)
            {
                case ToolType.PixelBrush:
                case ToolType.VectorBrush:
                case ToolType.LiveBrush:
                case ToolType.SmudgeBrush:
                case ToolType.Eraser:
                case ToolType.Bucket:
                case ToolType.Pencil:
                case ToolType.BlurBrushTool:
                case ToolType.Transform:
                    {
                        return new BrushOptionContainer(bridgeContainer, type);

                    }
                case ToolType.Wand:
                case ToolType.RectangleMarquee:
                case ToolType.EllipseMarquee:
                case ToolType.SelectionDraw:
                case ToolType.PolygonMarquee:
                    {
                        return new SelectionOptionContainer(bridgeContainer);
                    }

                case ToolType.Text:
                    {
                        // Text and Shape share one container and differ only in this flag: false
                        // here, true for Shape.
                        return new FillOptionContainer(bridgeContainer, false);
                    }
                case ToolType.Shape:
                    {
                        return new FillOptionContainer(bridgeContainer, true);
                    }
                case ToolType.Eyedropper:
                    {
                        return new EyedropperOptionContainer(bridgeContainer);
                    }
                case ToolType.Liquify:
                    {
                        return new LiquifyBrushOptionContainer(bridgeContainer, type);
                    }
            }
                      
            // Any tool type without a case, including ones added to the enum later, gets null, so
            // callers must handle a missing panel.
            return null;
        }

        public static bool IsLeftToolbar()
        {
            // Read from the settings bridge on each call rather than cached, so a changed setting
            // shows up on the next call.
            return AppSettingsBridge.IsLeftToolbar();          
        }
    }
}
