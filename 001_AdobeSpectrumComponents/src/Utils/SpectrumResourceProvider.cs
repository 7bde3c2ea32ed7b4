/*
 * Looks up shared resources by key in the application's resources, or in the unit-test provider
 * when IsUnitTestApp is set.
 */
using Microsoft.UI.Xaml;
using System.Runtime.InteropServices.WindowsRuntime;

namespace Adobe.SpectrumComponents.Utils
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public static class SpectrumResourceProvider
    {
        public static bool IsUnitTestApp { get; set; }

        public static object GetValue(string resourceName)
        {
            if (IsUnitTestApp)
                return SpectrumUnitTestResourceProvider.GetValue(resourceName);
            return Application.Current.Resources[resourceName];
        }

        /// <summary>
        /// Always checks the application's resources, even when IsUnitTestApp is true.
        /// </summary>
        public static bool HasKey(string resourceName)
        {
            return Application.Current.Resources.ContainsKey(resourceName);
        }
    }
}
