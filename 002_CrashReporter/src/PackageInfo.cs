using System;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Core;

namespace CrashReporter
{
    /// <summary>
    /// Package identity details read once on first use; needs the app to run with package identity,
    /// since Package.Current is used.
    /// </summary>
    internal class PackageInfo
    {
        /// <summary>
        /// Gets the platform architecture on which the package is meant to run.
        /// </summary>
        public static string Architecture { get; }
        /// <summary>
        /// Gets the family name of this package.
        /// </summary>
        public static string FamilyName { get; }
        /// <summary>
        /// Gets the name of this package.
        /// </summary>
        public static string Name { get; }
        /// <summary>
        /// Gets the display name of the package.
        /// </summary>
        public static string DisplayName { get; }
        /// <summary>
        /// Gets the full name of the package.
        /// </summary>
        public static string FullName { get; }
        /// <summary>
        /// Gets the publisher of this package.
        /// </summary>
        public static string Publisher { get; }
        /// <summary>
        /// Gets the publisher ID of this package.
        /// </summary>
        public static string PublisherId { get; }
        /// <summary>
        /// The ResourceId of this package.
        /// </summary>
        public static string ResourceId { get; }
        /// <summary>
        /// Gets the package version.
        /// </summary>
        public static string Version { get; }
        /// <summary>
        /// Gets the product build number.
        /// </summary>
        public static string Build { get; }
        /// <summary>
        /// Returns the time that the application was installed.
        /// </summary>
        public static string InstalledDate { get; }
        /// <summary>
        /// Returns the signature kind of the current application.
        /// </summary>
        public static string SignatureKind { get; }
        /// <summary>
        /// The store logo uri.
        /// </summary>
        public static Uri Logo { get; }
        /// <summary>
        /// Every value is captured once, so later changes to the package are not reflected until
        /// restart.
        /// </summary>
        static PackageInfo()
        {
            var package = Package.Current;
            var id = package.Id;
            Architecture = id.Architecture.ToString();
            FamilyName = id.FamilyName;
            Name = id.Name;
            DisplayName = package.DisplayName;
            FullName = id.FullName;
            Publisher = id.Publisher;
            PublisherId = id.PublisherId;
            ResourceId = id.ResourceId;
            Version = $"{id.Version.Major}.{id.Version.Minor}.{id.Version.Build}.{id.Version.Revision}";
            // Build holds only the third part of the version, e.g. "30" for 1.2.30.0.
            Build = $"{id.Version.Build}";
            InstalledDate = package.InstalledDate.ToString();
            SignatureKind = package.SignatureKind.ToString();

            Logo = new Uri("ms-appx:///Assets/StoreLogo.png");
        }
    }
}
