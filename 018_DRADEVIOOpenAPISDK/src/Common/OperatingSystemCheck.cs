using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.Common
{
    /// <summary>
    /// Tells which operating system the SDK runs on
    /// </summary>
    internal static class OperatingSystemCheck
    {
        /// <summary>
        /// Operating systems
        /// </summary>
        public enum EnumOperatingSystem
        {
            Windows,
            Linux,
            Darwin,
        }

        /// <summary>
        /// Returns the running operating system. Mono reports both Linux and macOS as Unix, so
        /// macOS is told apart by its system folders.
        /// </summary>
        public static EnumOperatingSystem GetOS()
        {
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.MacOSX:
                    return EnumOperatingSystem.Darwin;
                case PlatformID.Unix:
                    if (Directory.Exists("/System/Library/CoreServices") && Directory.Exists("/Applications"))
                    {
                        return EnumOperatingSystem.Darwin;
                    }
                    return EnumOperatingSystem.Linux;
                default:
                    return EnumOperatingSystem.Windows;
            }
        }
    }
}
