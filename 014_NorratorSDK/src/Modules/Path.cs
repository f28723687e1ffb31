/*
 * Publishes the program data and program files locations to module code as static string fields
 * copied from the naming path class, with the not-processed location taken from the register
 * settings instead.
 */
using NamingPath = Norrator.Naming.Path;
using RegisterSettings = Norrator.Settings.Register.Settings;

namespace Norrator.SDK.Modules
{
    public class Path
    {
        /// <summary>
        /// Each field is assigned once, when the class is first used, so a later change to its
        /// source is not seen here. The fields are also public and writable, so assigning one
        /// changes it for every caller in the process.
        /// </summary>
        public static string ProgramDataRoot = NamingPath.ProgramDataRoot;
        public static string ProgramDataOpenApiFtpDirectory = NamingPath.ProgramDataOpenApiFtpDirectory;
        public static string ProgramDataXeroxFtpDirectory = NamingPath.ProgramDataXeroxFtpDirectory;
        public static string ProgramDataJalrovikIncomingDirectory = NamingPath.ProgramDataJalrovikIncomingDirectory;
        public static string ProgramDataSettingsDirectory = NamingPath.ProgramDataSettingsDirectory;
        public static string ProgramDataIncomingDirectory = NamingPath.ProgramDataIncomingDirectory;
        public static string ProgramDataTempDirectory = NamingPath.ProgramDataTempDirectory;
        /// <summary>
        /// Unlike the other fields, this one comes from the configured failover location, so the
        /// not-processed folder follows that setting as it stood when the class was first used.
        /// </summary>
        public static string ProgramDataNotProcessedDirectory = RegisterSettings.FailoverLocation;
        public static string ProgramDataLostAndFoundDirectory = NamingPath.ProgramDataLostAndFoundDirectory;
        public static string ProgramDataLogsRootDirectory = NamingPath.ProgramDataLogsRootDirectory;
        public static string ProgramDataLogsApplicationDirectory = NamingPath.ProgramDataLogsApplicationDirectory;
        public static string ProgramDataLogsNetworkDirectory = NamingPath.ProgramDataLogsNetworkDirectory;
        public static string ProgramDataLogsProcessDirectory = NamingPath.ProgramDataLogsProcessDirectory;

        public static string ProgramFilesApplicationRoot = NamingPath.ProgramFilesApplicationRoot;
        public static string ProgramFilesWebRoot = NamingPath.ProgramFilesWebRoot;
        public static string ProgramFilesWorkflowImagesDirectory = NamingPath.ProgramFilesWorkflowImagesDirectory;
        public static string ProgramFilesModulesDirectory = NamingPath.ProgramFilesModulesDirectory;
        public static string ProgramFilesConnectorsDirectory = NamingPath.ProgramFilesConnectorsDirectory;
        public static string ProgramFilesLanguages = NamingPath.ProgramFilesLanguages;
    }
}
