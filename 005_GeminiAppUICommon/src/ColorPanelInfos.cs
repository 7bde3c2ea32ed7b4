/*
 * Holds a single static, mutable list of color panel containers.
 */
using System.Collections.Generic;

namespace GeminiAppUICommon
{
    public static class ColorPanelInfos
    {
        public static IList<ColorPanelContainer> _colorPanelContainers = new List<ColorPanelContainer>();
    }
}
