/*
 * Feeds the themes of one color collection to the generic palettes provider as PalettesViewTheme
 * values. Count and item creation read the base's current collection. The bridge's theme add and
 * remove notifications are forwarded, with their collection and theme indices, to the base's
 * AddCollection and RemoveCollection.
 */
using gemini_uwp_bridge;
using System;
using System.Collections.Generic;

namespace gemini_ui.colorPanel
{
    public sealed class PaletteThemesProvider : PalettesProvider<PalettesViewTheme>
    {
        public override int Count => CurrentCollection.NumberOfThemes();

        public PaletteThemesProvider(ColorLibrariesBridge bridge, int collectionIndex) : base(bridge, collectionIndex)
        {
            // The bridge keeps these lambdas, but they reference the provider only weakly, so the
            // bridge does not keep it alive.
            var weakContainer = new WeakReference<PaletteThemesProvider>(this);
            _bridge.AddedColorThemeEvent += delegate (object sender, ColorThemePosition e)
                {
                    if (weakContainer.TryGetTarget(out var target))
                    {
                        target.AddedColorThemeEvent(sender, e);
                    }
                };

            _bridge.RemovedColorThemeEvent += delegate (object sender, ColorThemePosition e)
                {
                    if (weakContainer.TryGetTarget(out var target))
                    {
                        target.RemovedColorThemeEvent(sender, e);
                    }
                };
        }

        protected override PalettesViewTheme CreatePalettesViewItem(int index)
        {
            // Builds a snapshot by copying each swatch's guid and color into a new list; for
            // example, a theme of four swatches yields a list of four PalettesViewSwatch values in
            // the theme's order.
            var theme = CurrentCollection.ThemeAtIndex(index);
            List<PalettesViewSwatch> swatches = new();
            for (int i = 0; i < theme.NumberOfSwatches(); ++i)
            {
                var themeSwatch = theme.SwatchAtIndex(i);
                PalettesViewSwatch swatch = new()
                {
                    Guid = themeSwatch.Guid(),
                    Color = themeSwatch.Color()
                };

                swatches.Add(swatch);
            }

            PalettesViewTheme t = new()
            {
                Guid = theme.Guid(),
                Swatches = swatches
            };
            return t;
        }

        protected override int GetPaletteIndex(string guid)
        {
            // Resolves a theme guid to its position within the current collection.
            return CurrentCollection.IndexOfTheme(guid);
        }

        private void AddedColorThemeEvent(object sender, ColorThemePosition e)
        {
            AddCollection(e.CollectionIndex, e.ThemeIndex);
        }

        private void RemovedColorThemeEvent(object sender, ColorThemePosition e)
        {
            RemoveCollection(e.CollectionIndex, e.ThemeIndex);
        }
    }
}
