/*
 * Describes a colour collection through methods rather than properties. Each call crosses WinRT,
 * so reading NumberOfSwatches inside a loop costs one cross-boundary call per pass. The IndexOf
 * methods map a GUID string to an int index.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("94BD1521-AE49-3825-A377-49AD67CA86E9")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorCollectionPublicNonVirtuals))]
    interface __IColorCollectionPublicNonVirtuals
    {
        string Name();
        string Guid();
        bool IsShared();
        int NumberOfSwatches();
        int NumberOfMultiColorSwatches();
        int NumberOfThemes();
        int TotalNumberOfColors();
        int IndexOfSwatch(string guid);
        int IndexOfMultiColorSwatch(string guid);
        int IndexOfTheme(string guid);
    }
}
