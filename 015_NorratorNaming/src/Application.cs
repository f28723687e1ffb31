namespace Norrator.Naming
{
    /// <summary>
    /// Names and identifiers used for the application itself.
    /// </summary>
    public class Application
    {
        /// <summary>
        /// The name of the application exactly matching the title of the application.
        /// </summary>
        public const string ApplicationName = "Norrator V4";

        /// <summary>
        /// The short name of the application as shown on systems devices.
        /// </summary>
        public const string ApplicationShortName = "Norrator";

        /// <summary>
        /// The unique name of the application used for the mutex, keys and values.
        /// </summary>
        public const string ApplicationUniqueName = "Norrator";

        /// <summary>
        /// The assembly title matching the application name.
        /// </summary>
        public const string AssemblyTitle = "Norrator V4";

        /// <summary>
        /// The assembly description.
        /// </summary>
        public const string AssemblyDescription = "";

        /// <summary>
        /// The configuration.
        /// </summary>
        public const string AssemblyConfiguration = "";

        /// <summary>
        /// The assembly company.
        /// </summary>
        public const string AssemblyCompany = "Norrator Applications B.V.";

        /// <summary>
        /// The assembly product.
        /// </summary>
        public const string AssemblyProduct = ApplicationName;

        /// <summary>
        /// The assembly copyright.
        /// </summary>
        public const string AssemblyCopyright = "Copyright 2010-2017 (c) " + AssemblyCompany;

        /// <summary>
        /// The assembly trademark.
        /// </summary>
        public const string AssemblyTrademark = "";

        /// <summary>
        /// The assembly culture.
        /// </summary>
        public const string AssemblyCulture = "";

        /// <summary>
        /// The application name shown in the licensing application in the web portal.
        /// </summary>
        public const string OpenAPIApplicationName = "Norrator V4";

        /// <summary>
        /// The name shown on the button on devices.
        /// </summary>
        public const string OpenAPIButtonName = "SS4";

        /// <summary>
        /// The name of the OAuth link used in the configuration
        /// </summary>
        public const string OAuthLink = "myenterprise.example";

        /// <summary>
        /// The large application version.
        /// </summary>
        public const string ApplicationVersion = "4.0.0.0";

        /// <summary>
        /// The large application file version.
        /// </summary>
        public const string ApplicationFileVersion = "4.7.0.0";

        /// <summary>
        /// The application version suffix.
        /// </summary>
        public const string ApplicationVersionSuffix = "";

        /// <summary>
        /// The application icon.
        /// </summary>
        public static System.Drawing.Icon ApplicationIcon = AppIcons.GetApplicationIcon();

        /// <summary>
        /// The application icon in 32 pixels.
        /// </summary>
        public static System.Drawing.Icon ApplicationIcon_32 = AppIcons.GetApplicationIcon32();
    }
}
