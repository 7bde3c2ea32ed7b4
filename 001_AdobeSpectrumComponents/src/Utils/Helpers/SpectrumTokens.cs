namespace Adobe.SpectrumComponents.Utils.Helpers
{
    /// <summary>
    /// Names of the Spectrum design tokens that the code reads through SpectrumResourceProvider.
    /// </summary>
    internal static class SpectrumTokens
    {
        public const string SpectrumColorAreaDefaultDimensionsBorderRadius = nameof(SpectrumColorAreaDefaultDimensionsBorderRadius);
    }
}
