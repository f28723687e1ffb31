using System;
using System.Collections.Generic;
using System.Globalization;

namespace Norrator.Naming
{
    /// <summary>
    /// Stores all application paths including sub folders.
    /// </summary>
    public class Path
    {
        #region ProgramData Paths

        /// <summary>
        /// The name of the program data directory.
        /// </summary>
        public const string ProgramDataName = "Norrator";

        /// <summary>
        /// The list of application directories.
        /// </summary>
        private static string[] directories = new string[]
        {
            ProgramDataRoot,
            ProgramDataWebFtpDirectory,
            ProgramDataOpenApiFtpDirectory,
            ProgramDataSettingsDirectory,
            ProgramDataIncomingDirectory,
            ProgramDataTempDirectory,
            ProgramDataFormsDirectory,
            ProgramDataLogsRootDirectory,
            ProgramDataLogsApplicationDirectory,
            ProgramDataLogsNetworkDirectory,
            ProgramDataLogsProcessDirectory,
            ProgramFilesApplicationRoot,
            ProgramFilesWorkflowImagesDirectory,
            ProgramFilesModulesDirectory,
            ProgramFilesConnectorsDirectory,
            ProgramDataNotProcessedDirectory,
            ProgramDataVerificationDirectory,
            ProgramDataRepositoryDirectory,
            ProgramDataFormsADRDirectory,
            ProgramDataFormsABBYYDirectory
        };

        /// <summary>
        /// Gets the directory root for the productive database.
        /// </summary>
        public static string ProgramDataRoot
        {
            // Computed again on every read from the shared, all-users application data folder, so
            // the result always follows the machine's setting. Every ProgramData path below is
            // built on this value, so a change here moves all of them.
            get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + string.Format(CultureInfo.CurrentCulture, @"\{0}", ProgramDataName); }
        }

        /// <summary>
        /// Gets the web ftp directory containing temporary files that should be sent to the clients.
        /// </summary>
        public static string ProgramDataWebFtpDirectory
        {
            // Only a fixed text is formatted here, so the culture has no effect on the result.
            get { return ProgramDataRoot + string.Format(CultureInfo.CurrentCulture, @"\web.ftp"); }
        }

        /// <summary>
        /// Gets the Open API ftp directory containing temporary files that should be sent to the clients.
        /// </summary>
        public static string ProgramDataOpenApiFtpDirectory
        {
            get { return ProgramDataRoot + string.Format(CultureInfo.CurrentCulture, @"\oa.ftp"); }
        }

        /// <summary>
        /// Gets the Xerox ftp directory containing temporary files that should be sent to the clients.
        /// </summary>
        public static string ProgramDataXeroxFtpDirectory
        {
            // Derived from the data root like the other ftp folders, but this folder is not in the
            // directory list.
            get { return ProgramDataRoot + string.Format(CultureInfo.CurrentCulture, @"\xerox.ftp"); }
        }

        /// <summary>
        /// Gets the Jalrovik folder containing temporary files that should be sent to the clients.
        /// </summary>
        public static string ProgramDataJalrovikIncomingDirectory
        {
            // Derived from the data root, but this folder is not in the directory list.
            get { return ProgramDataRoot + string.Format(CultureInfo.CurrentCulture, @"\jalrovik.in"); }
        }

        /// <summary>
        /// Gets the settings directory.
        /// </summary>
        public static string ProgramDataSettingsDirectory
        {
            get { return ProgramDataRoot + @"\config"; }
        }

        /// <summary>
        /// Gets the incoming directory.
        /// </summary>
        public static string ProgramDataIncomingDirectory
        {
            get { return ProgramDataRoot + @"\in"; }
        }

        /// <summary>
        /// Gets the temporary directory.
        /// </summary>
        public static string ProgramDataTempDirectory
        {
            get { return ProgramDataRoot + @"\temp"; }
        }

        /// <summary>
        /// Gets the forms directory.
        /// </summary>
        public static string ProgramDataFormsDirectory
        {
            get { return ProgramDataRoot + @"\forms"; }
        }

        /// <summary>
        /// Gets the ADR forms directory.
        /// </summary>
        public static string ProgramDataFormsADRDirectory
        {
            // Nested under the forms folder. The forms folder comes before this folder in the
            // directory list.
            get { return ProgramDataFormsDirectory + @"\adr"; }
        }

        /// <summary>
        /// Gets the ABBYY forms directory.
        /// </summary>
        public static string ProgramDataFormsABBYYDirectory
        {
            // Nested under the forms folder, like the ADR folder.
            get { return ProgramDataFormsDirectory + @"\abbyy"; }
        }

        /// <summary>
        /// Gets the not processed directory.
        /// </summary>
        public static string ProgramDataNotProcessedDirectory
        {
            get { return ProgramDataRoot + @"\notprocessed"; }
        }

        /// <summary>
        /// Gets the verification directory.
        /// </summary>
        public static string ProgramDataVerificationDirectory
        {
            get { return ProgramDataRoot + @"\verification"; }
        }

        /// <summary>
        /// Gets the repository directory.
        /// </summary>
        public static string ProgramDataRepositoryDirectory
        {
            get { return ProgramDataRoot + @"\repository"; }
        }

        /// <summary>
        /// Gets the lost and found directory.
        /// </summary>
        public static string ProgramDataLostAndFoundDirectory
        {
            // Not in the directory list.
            get { return ProgramDataRoot + @"\lostandfound"; }
        }

        /// <summary>
        /// Gets the logs directory.
        /// </summary>
        public static string ProgramDataLogsRootDirectory
        {
            get { return ProgramDataRoot + @"\logs"; }
        }

        /// <summary>
        /// Gets the logging directory for the application.
        /// </summary>
        public static string ProgramDataLogsApplicationDirectory
        {
            // Nested under the logs root, which comes before it in the directory list.
            get { return ProgramDataLogsRootDirectory + @"\application"; }
        }

        /// <summary>
        /// Gets the logging directory for the network component.
        /// </summary>
        public static string ProgramDataLogsNetworkDirectory
        {
            get { return ProgramDataLogsRootDirectory + @"\network"; }
        }

        /// <summary>
        /// Gets the logging directory for the processing component.
        /// </summary>
        public static string ProgramDataLogsProcessDirectory
        {
            get { return ProgramDataLogsRootDirectory + @"\process"; }
        }

        #endregion

        #region Application Paths

        /// <summary>
        /// Gets the application root folder.
        /// </summary>
        public static string ProgramFilesApplicationRoot
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// Whether the process is hosted from the web subfolder. The BaseDirectory value is
        /// compared without its trailing separators, and the check matches only when that string
        /// ends exactly in "\web". The working root and the web root both use it, so they agree.
        /// </summary>
        private static bool IsWebHosted
        {
            get { return ProgramFilesApplicationRoot.TrimEnd('\\').EndsWith(@"\web"); }
        }

        /// <summary>
        /// Gets the application working root folder.
        /// </summary>
        public static string ProgramFilesApplicationWorkingRoot
        {
            get
            {
                if (IsWebHosted)
                {
                    // Takes the directory name twice and adds a separator. For example,
                    // "D:\Prog\App\web\" gives "D:\Prog\App\" (without the trailing separator,
                    // "D:\Prog\App\web" gives "D:\Prog\").
                    return System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(ProgramFilesApplicationRoot)) + @"\";
                }
                else
                {
                    // Outside the web folder, the working root is the application root itself.
                    return ProgramFilesApplicationRoot;
                }
            }
        }

        /// <summary>
        /// Gets the application web root folder.
        /// </summary>
        public static string ProgramFilesWebRoot
        {
            get
            {
                // IsWebHosted is the working root's test too, so the two properties agree on
                // whether the process runs inside the web folder.
                if (IsWebHosted)
                {
                    return ProgramFilesApplicationRoot;
                }
                else
                {
                    // Appends the web subfolder to the base directory exactly as the base
                    // directory is returned.
                    return ProgramFilesApplicationRoot + @"\web";
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the client logos directory.
        /// </summary>
        public static string ProgramFilesClientLogosDirectory
        {
            // Built on the base directory like the other program folders, but this folder is not
            // in the directory list.
            get { return ProgramFilesApplicationRoot + @"\clients"; }
        }

        /// <summary>
        /// Gets the workflow images directory.
        /// </summary>
        public static string ProgramFilesWorkflowImagesDirectory
        {
            get { return ProgramFilesApplicationRoot + @"\workflows"; }
        }

        /// <summary>
        /// Gets the modules directory.
        /// </summary>
        public static string ProgramFilesModulesDirectory
        {
            get { return ProgramFilesApplicationRoot + @"\modules"; }
        }

        /// <summary>
        /// Gets the connectors directory.
        /// </summary>
        public static string ProgramFilesConnectorsDirectory
        {
            get { return ProgramFilesApplicationRoot + @"\connectors"; }
        }

        /// <summary>
        /// Gets the language files directory.
        /// </summary>
        public static string ProgramFilesLanguages
        {
            // Not in the directory list.
            get { return ProgramFilesApplicationRoot + @"\languages"; }
        }

        /// <summary>
        /// Gets the list of directories.
        /// </summary>
        public static List<string> Directories
        {
            // Returns a new list on each call, so callers can change their copy without touching
            // the static array. The array was filled once during type initialization. The Xerox
            // ftp folder, the Jalrovik incoming folder, the lost and found folder, the client logos
            // folder and the languages folder are not in it.
            get { return new List<string>(directories); }
        }

        /// <summary>
        /// Gets the configuration file.
        /// </summary>
        public static string SettingsFile
        {
            // The main settings file. The device-specific settings files are kept beside it in the
            // same config folder.
            get { return ProgramDataSettingsDirectory + @"\settings.json"; }
        }

        /// <summary>
        /// Gets the application log file.
        /// </summary>
        public static string LogApplicationFile
        {
            // The date is taken from the local clock on every read, so the file name moves to a
            // new day at local midnight. The format yields names such as
            // "application.yyyyMMdd.log" with the digits of the current day. The date is formatted
            // with the current culture, because ToString is given no culture.
            get { return ProgramDataLogsApplicationDirectory + string.Format(CultureInfo.CurrentCulture, @"\application.{0}.log", DateTime.Now.ToString(@"yyyyMMdd")); }
        }

        /// <summary>
        /// Gets the network log file.
        /// </summary>
        public static string LogNetworkFile
        {
            // Built the same way as the application log, with one file per local day in the
            // network log folder.
            get { return ProgramDataLogsNetworkDirectory + string.Format(CultureInfo.CurrentCulture, @"\network.{0}.log", DateTime.Now.ToString(@"yyyyMMdd")); }
        }

        /// <summary>
        /// Gets the process log file.
        /// </summary>
        public static string LogProcessFile
        {
            // One file per local day in the process log folder.
            get { return ProgramDataLogsProcessDirectory + string.Format(CultureInfo.CurrentCulture, @"\process.{0}.log", DateTime.Now.ToString(@"yyyyMMdd")); }
        }

        /// <summary>
        /// Gets the task process log file.
        /// </summary>
        public static string LogTaskProcessFile
        {
            // Written to the process log folder next to the process log, and told apart only by
            // the "taskprocess" prefix.
            get { return ProgramDataLogsProcessDirectory + string.Format(CultureInfo.CurrentCulture, @"\taskprocess.{0}.log", DateTime.Now.ToString(@"yyyyMMdd")); }
        }

        /// <summary>
        /// Gets the network web log file.
        /// </summary>
        public static string LogNetworkWebFile
        {
            // Built on the process log folder, not the network log folder, so this daily file sits
            // beside the process and task process logs.
            get { return ProgramDataLogsProcessDirectory + string.Format(CultureInfo.CurrentCulture, @"\networkweb.{0}.log", DateTime.Now.ToString(@"yyyyMMdd")); }
        }

        /// <summary>
        /// Gets the settings file for solvimex.
        /// </summary>
        public static string CalriRexFile
        {
            get { return ProgramDataSettingsDirectory + @"\solvimex.json"; }
        }

        /// <summary>
        /// Gets the settings file for Xerox.
        /// </summary>
        public static string XeroxSettingsFile
        {
            get { return ProgramDataSettingsDirectory + @"\xerox.json"; }
        }

        /// <summary>
        /// Gets the settings file for Sharp.
        /// </summary>
        public static string SharpSettingsFile
        {
            get { return ProgramDataSettingsDirectory + @"\sharp.json"; }
        }

        /// <summary>
        /// Gets the settings file for Jalrovik.
        /// </summary>
        public static string IxvaVelFile
        {
            get { return ProgramDataSettingsDirectory + @"\jalrovik.json"; }
        }

        /// <summary>
        /// Gets the settings file for ADR forms.
        /// </summary>
        public static string FormsADRSettingsFile
        {
            // The settings file sits in the forms folder itself, next to the "adr" subfolder
            // rather than inside it.
            get { return ProgramDataFormsDirectory + @"\adr.json"; }
        }

        /// <summary>
        /// Gets the settings file for ABBYY forms.
        /// </summary>
        public static string FormsABBYYSettingsFile
        {
            // The settings file sits in the forms folder itself, next to the "abbyy" subfolder
            // rather than inside it.
            get { return ProgramDataFormsDirectory + @"\abbyy.json"; }
        }

        /// <summary>
        /// Folder names and separators.
        /// </summary>
        public class Folder
        {
            /// <summary>
            /// The folder separator.
            /// </summary>
            public const string BACKSLASH = @"\";

            /// <summary>
            /// The application folder below the data root.
            /// </summary>
            public const string NORRATOR = BACKSLASH + Application.ApplicationUniqueName;

            /// <summary>
            /// The folder the VBScript files are copied to, ending in a separator.
            /// </summary>
            public const string VBSCRIPT_TEMPORARY = NORRATOR + BACKSLASH;
        }

        /// <summary>
        /// File extensions of the V3 settings files.
        /// </summary>
        public class Extension
        {
            /// <summary>
            /// The extension of a settings file.
            /// </summary>
            public const string SETTINGS = @".set";

            /// <summary>
            /// The extension of a reader connector's settings file.
            /// </summary>
            public const string READER = @".rdr";

            /// <summary>
            /// The extension of a writer connector's settings file.
            /// </summary>
            public const string WRITER = @".wrt";
        }

        /// <summary>
        /// The V3 folders one level below the V3 root, each ending in a separator.
        /// </summary>
        public class Length2
        {
            public const string CLIENT = @"client" + Folder.BACKSLASH;
            public const string USER = @"user" + Folder.BACKSLASH;
            public const string GROUP = @"group" + Folder.BACKSLASH;
            public const string PICKLIST = @"picklist" + Folder.BACKSLASH;
            public const string TEMPLATE = @"template" + Folder.BACKSLASH;
            public const string WORKFLOW = @"workflow" + Folder.BACKSLASH;
        }

        /// <summary>
        /// The V3 folders that hold the settings files, each ending in a separator. The group
        /// folders sit below the group folder, one for clients and one for users.
        /// </summary>
        public class Length3
        {
            public const string CLIENT = Length2.CLIENT;
            public const string USER = Length2.USER;
            public const string CLIENT_GROUP = Length2.GROUP + Length2.CLIENT;
            public const string GROUP = Length2.GROUP + Length2.USER;
            public const string PICKLIST = Length2.PICKLIST;
            public const string TEMPLATE = Length2.TEMPLATE;
            public const string WORKFLOW = Length2.WORKFLOW;
        }
    }
}
