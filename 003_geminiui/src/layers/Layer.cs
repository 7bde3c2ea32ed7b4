namespace gemini_ui.layers
{
    /// <summary>
    /// A layer row pairs an artwork item with an optional masked item; a null MaskedItem selects
    /// the artwork-only template.
    /// </summary>
    public class Layer
    {
        /// <summary>
        /// The unmasked layer item
        /// </summary>
        public LayerItem ArtworkItem { get; set; }
        /// <summary>
        /// The masked layer item
        /// </summary>
        public LayerItem MaskedItem { get; set; }
    }
}
