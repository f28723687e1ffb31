namespace Norrator.GUI.Setup
{
    /// <summary>
    /// Values the back end's web client and its texts share.
    /// </summary>
    public static class NorratorBaseProperties
    {
        /// <summary>How dates and times are written in results shown to the user.</summary>
        public static string DateTimeFormatPattern { get { return "yyyy-MM-dd HH:mm:ss"; } }

        /// <summary>The web folder of the web client's welcome page on the server.</summary>
        public static string NorratorClientWelcomePageWebfolder { get { return "NorratorClient/"; } }
    }
}
