// Stand-in for CommunityToolkit.WinUI.Helpers' SystemInformation and PackageVersionHelper (the
// toolkit is not served here). The program runs unpackaged, so the application's version is the
// version of the assembly that started it. See README.md, "Stand-ins".
using System;
using System.Reflection;
using Windows.ApplicationModel;

namespace CommunityToolkit.WinUI.Helpers
{
    public sealed class SystemInformation
    {
        private static SystemInformation _instance;

        private SystemInformation()
        {
            Version version = (Assembly.GetEntryAssembly() ?? typeof(SystemInformation).Assembly).GetName().Version ?? new Version(0, 0, 0, 0);
            ApplicationVersion = new PackageVersion
            {
                Major = (ushort)version.Major,
                Minor = (ushort)version.Minor,
                Build = (ushort)Math.Max(version.Build, 0),
                Revision = (ushort)Math.Max(version.Revision, 0),
            };
        }

        public static SystemInformation Instance => _instance ??= new SystemInformation();

        public PackageVersion ApplicationVersion { get; }
    }

    public static class PackageVersionHelper
    {
        /// <summary>The version as "Major.Minor.Build.Revision", cut to its first significance parts.</summary>
        public static string ToFormattedString(this PackageVersion packageVersion, int significance = 4)
        {
            switch (significance)
            {
                case 4:
                    return $"{packageVersion.Major}.{packageVersion.Minor}.{packageVersion.Build}.{packageVersion.Revision}";
                case 3:
                    return $"{packageVersion.Major}.{packageVersion.Minor}.{packageVersion.Build}";
                case 2:
                    return $"{packageVersion.Major}.{packageVersion.Minor}";
                case 1:
                    return $"{packageVersion.Major}";
                default:
                    throw new ArgumentOutOfRangeException(nameof(significance), "Value must be a value 1 through 4.");
            }
        }
    }
}
