/*
 * Holds process-wide settings state as static fields of a partial class, and builds read-only
 * summaries from that state. Some settings objects are loaded eagerly by static initializers.
 * Server settings, repository settings and repository indexing load on first read and stay cached
 * until a setter replaces them. The repository values and all counts and statistics are read
 * through the shared settingsManager. VerificationCount scans encrypted report files on disk and
 * counts those whose allowed entities match the caller. The statistics properties render
 * per-workflow, per-client, per-user and per-cluster figures as HTML table markup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

using TiBran_Framework;
using Norrator.IxvaVel;
using Norrator.Sharp.Settings;
using Norrator.CalriRex;
using Norrator.Log;
using Norrator.Utility;
using Norrator.Settings.Connectors;
using ConnectorSettings = Norrator.Settings.Connectors.ConnectorSettings;
using Norrator.Settings.Modules;
using Norrator.Settings.Store;
using Norrator.Settings.Users;
using Norrator.Settings.CaptureModules;
using Norrator.Settings.Repository;
using System.Linq;
using Norrator.Settings.Verification;
using Norrator.Settings.Triggers;
using Norrator.Settings.LoadBalancing;
using Norrator.Settings.Clients;
using Norrator.Settings.Workflows;
using Newtonsoft.Json;
using Norrator.Settings.Register;
using Norrator.Settings.NUANCE;
using Norrator.Settings.OAuth;
using Norrator.Settings.Users.SSO;
using Norrator.Language;

namespace Norrator.Settings
{
    public static partial class MyData
    {
        /// <summary>
        /// Built once, when the class is first used, from the configured server language name. An
        /// unknown culture name makes the CultureInfo constructor throw, and that surfaces as a
        /// type initialization failure on every later access to MyData. Within this file, static
        /// initializers run in textual order, so this runs before the manager and the eager Load
        /// calls below.
        /// </summary>
        public static System.Globalization.CultureInfo CurrentLanguage = new System.Globalization.CultureInfo(Settings.Register.Settings.ServerLanguage);

        // Settings handler
        public static Norrator.Settings.Manager settingsManager = new Manager();

        // Server Settings
        static ServerSettings _serverSettings = null;
        
        // Repository Settings
        static Repository.Settings _repositorySettings = null;
        
        // Repository Indexing
        static Repository.Indexing _repositoryIndexing = null;
        
        // CalriRex
        public static CalriRex.Settings CalriRex = Norrator.CalriRex.Settings.Load();

        // Sharp Settings
        public static Sharp.Settings.Settings SharpMFPSettings = Sharp.Settings.Settings.Load();

        // IxvaVel
        public static IxvaVel.Settings JalrovikMFPSettings = IxvaVel.Settings.Load();

        // Loaded Settings
        public static Dictionary<Guid, ModuleSettings> Modules = new Dictionary<Guid, ModuleSettings>();
        public static Dictionary<Guid, ConnectorSettings> Connectors = new Dictionary<Guid, ConnectorSettings>();

        // Workflow Templates
        public static List<Workflows.WorkflowTemplate> WorkflowTemplates = new List<Norrator.Settings.Workflows.WorkflowTemplate>();
        public static List<String> WorkflowImages = new List<String>();

        // List Items
        public static Dictionary<Int32, ItemListSettings> ItemLists = new Dictionary<Int32, ItemListSettings>();
        
        // Generated lists
        public static Dictionary<Int32, OutputProfileSettings> OutputProfiles = new Dictionary<Int32, OutputProfileSettings>();

        // License offline link
        public static String License_OfflineLink = "https://licensing.example/public/bestlink/licensing/index.aspx";

		// Administrator
		public static Administrator Administrator = new Norrator.Settings.Users.Administrator();

        // Performance Counters
		public static PerformanceCounters PerformanceCounters = new PerformanceCounters();

        /// <summary>
        /// All system active sessions
        /// </summary>
        public static Dictionary<string, UserSettings> UserSessions = new Dictionary<string, UserSettings>();

		/// <summary>
		/// Server Settings
		/// </summary>
		public static Norrator.Settings.ServerSettings ServerSettings
		{
			get
			{
				 // Lazy load: the first read, or any read after the field was set to null, calls
				 // ServerSettings.Load and caches the result. Later reads return the cached
				 // instance without touching the store.
				 if (_serverSettings == null)
				 {
					 _serverSettings = Norrator.Settings.ServerSettings.Load();
				 }

				 return _serverSettings;
			}
			
			set
			{
				// Assigning null clears the cache, so the next read loads again. Any other value
				// is returned as is until it is replaced.
				_serverSettings = value;
			}
		}

        /// <summary>
        /// Repository Settings
        /// </summary>
        public static Repository.Settings RepositorySettings
		{
			get
			{
                // Same lazy pattern as ServerSettings, but the value comes from settingsManager,
                // which its field initializer has already created by the time this runs.
                if (_repositorySettings == null)
                {
                    _repositorySettings = MyData.settingsManager.GetRepositorySettings();
				}

                return _repositorySettings;
			}

			set
			{
                // Setting null forces the next read to fetch the repository settings from
                // settingsManager again.
                _repositorySettings = value;
			}
		}
        
        /// <summary>
        /// Repository Indexing
        /// </summary>
        public static Repository.Indexing RepositoryIndexing
        {
			get
			{
                // Cached the same way as RepositorySettings. A null from GetRepositoryIndexing is
                // not cached, so each read repeats the call until a value is returned.
                if (_repositoryIndexing == null)
                {
                    _repositoryIndexing = MyData.settingsManager.GetRepositoryIndexing();
				}

                return _repositoryIndexing;
			}

			set
			{
                _repositoryIndexing = value;
			}
		}


        /// <summary>
        /// Internal: Get number of verifications
        /// </summary>
        public static Int32 VerificationCount(Int32 group, Int32 user, String ads)
        {
            // Any failure outside the per-file loop, for example a missing or unreadable
            // verification location, makes the method return 0 instead of throwing.
            try
            {
                Int32 count = 0;
                
                DirectoryInfo rootDirectory = new DirectoryInfo(Register.Settings.VerificationLocation);

                // Every *.rep file in every subfolder is considered. ToList takes the complete
                // listing before any report is processed.
                foreach (var file in rootDirectory.EnumerateFiles("*.rep", SearchOption.AllDirectories).ToList())
                {
                    // Each report is handled in its own try, so a file that fails to decrypt,
                    // deserialize or match is logged and skipped without stopping the count.
                    try
                    {
                        // The folder name's suffix after the last '-' becomes part of the
                        // decryption key. For a folder named 'rep-7f3a' it is '7f3a'. A folder
                        // name without '-' is used whole, because LastIndexOf returns -1 and
                        // adding 1 gives index 0.
                        String guid = file.DirectoryName.Substring(file.DirectoryName.LastIndexOf('-') + 1);
                        
                        var files = rootDirectory.EnumerateFiles(String.Format("{0}-{1}.doc", guid, Path.GetFileNameWithoutExtension(file.Name)), SearchOption.AllDirectories).ToList();

                        // The file text is decrypted with a key made of a fixed prefix plus that
                        // suffix, then deserialized as a Report. A wrong suffix or a corrupted
                        // file throws here, and the report is skipped.
                        Verification.Report rep = (Verification.Report)Serialize.DeserializeObject(
                                                                                                    Crypt.TripleDESUnicode.DecryptString(
                                                                                                                                            File.ReadAllText(file.FullName), 
                                                                                                                                            "REPORT_KEY_PLACEHOLDER"+guid
                                                                                                                                        ), 
                                                                                                    typeof(Verification.Report)
                                                                                                 );

                        // match starts false and is only ever set to true, so either the directory
                        // profile check or the direct id check below is enough to count the
                        // report.
                        bool match = false;
                        List<Triggers.Settings.AllowedEntity> allowedEntity = null;

                        // With an empty AllowedUsers the list stays null. The FindIndex calls then
                        // throw, at the latest at the direct id check, so such a report ends in
                        // the per-file catch and is not counted.
                        if (!String.IsNullOrEmpty(rep.AllowedUsers))
                        {
                            allowedEntity = (List<Triggers.Settings.AllowedEntity>) Serialize.DeserializeObject(rep.AllowedUsers, typeof(List<Triggers.Settings.AllowedEntity>));
                        }
                        
                        #region -> Compare LDAP group and user

                        foreach (var ssoProfile in MyData.settingsManager.GetSynchronizationProfiles(Users.SSO.Type.All))
                        {
                            // Only enabled profiles of type AD take part.
                            if (ssoProfile.Status && ssoProfile.Type == Users.SSO.Type.AD)
                            {
                                // The caller's distinguished name is cut after its first comma to
                                // get the domain part, e.g. 'CN=jdoe,DC=corp' gives 'DC=corp'. A
                                // name without a comma is used whole.
                                String domain = ads.Substring(ads.IndexOf(',') + 1);

                                // A profile whose Permissions do not list that exact domain string
                                // is skipped.
                                if (!(ssoProfile.Permissions.FindIndex(w => w.Item == domain) > -1))
                                {
                                    continue;
                                }

                                // The report matches when its allowed entities include this
                                // profile's Id, and the first such profile ends the profile loop.
                                if (allowedEntity.FindIndex(w => w.Id == ssoProfile.Id) > -1)
                                {
                                    match = true;
                                    break;
                                }
                                else
                                {
                                    Norrator.Log.General.Debug(">No match found for groupId: " + ssoProfile.Name + " and userId: " + ads + " being not applicable.");
                                }
                            }
                        }
                        #endregion

                        #region -> Compare FIMI user and group

                        // Runs after the profile loop whatever its outcome: the report also
                        // matches when its allowed entities contain the caller's group id or user
                        // id. These ids are compared against the same Id field as the profile ids.
                        if (allowedEntity.FindIndex(w => w.Id == group) > -1 || allowedEntity.FindIndex(w => w.Id == user) > -1)
                        {
                            match = true;
                        }
                        else
                        {
                            Norrator.Log.General.Debug(">No match found for groupId: " + group + " and userId: " + user + " being not applicable.");
                        }

                        #endregion

                        if (match)
                        {
                            count++;
                        }

                    }
                    catch (Exception ex)
                    {
                        Norrator.Log.General.Error(ex.Message);
                        Norrator.Log.General.Error(ex.StackTrace);
                    }
                }

                return count;
            }
            catch
            {
                return 0;
            }
        }


        public static Int32 ClustersCount
        {
            get
            {
                try
                {
                    // Number of modules in the server map. Any failure reading the map yields 0.
                    return MyData.settingsManager.GetServerMap().Modules.Count;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public static Int32 WorkflowsCount
        {
            get
            {
                // Unlike ClustersCount, this member and the other count members below let
                // exceptions from settingsManager reach the caller.
                return MyData.settingsManager.GetWorkflowsCount(false);
            }
        }

        public static Int32 TriggersCount(Int32 workflowId)
        {
            return MyData.settingsManager.GetTriggersCount(workflowId);
        }

        public static Int32 ClientsCount
        {
            get
            {
                return MyData.settingsManager.GetClientsCount(ClientType.All);
            }
        }

        public static Int32 UsersCount
        {
            get
            {
                return MyData.settingsManager.GetUsersCount(UserType.All);
            }
        }


        public static String WorkflowsStatistics
        {
            get
            {
                Log.General.Debug("Getting WorkflowsStatistics");
                // Builds HTML with one row per workflow whose all-time statistic is above zero.
                // Workflows with a zero count produce no row, so with none counted the table is
                // empty.
                String result = "<HTML><BODY BGCOLOR=\"#FFFFFF\" TOPMARGIN=0 LEFTMARGIN=0><TABLE BORDER=0 CELLSPACING=0 CELLPADDING=1 WIDTH=\"100%\" ID=AutoNumber2>";

                Int32 items = 0;

                foreach (WorkflowSettings workflowSettings in MyData.settingsManager.GetWorkflows(false))
                {
                    // One GetStatistics call per workflow, so the cost of this property grows with
                    // the number of workflows.
                    Int32 count = MyData.settingsManager.GetStatistics(WorkflowStats.All, workflowSettings.Id);

                    if (count > 0)
                    {
                        result += "<TR><TD WIDTH=\"100%\"><FONT SIZE=2 STYLE=\"FONT-SIZE: 8pt\">";
                        result += workflowSettings.Name;
                        result += ": <b>";
                        result += workflowSettings.Name;
                        result += "</b> ";
                        // A count of 5 is rendered as "(5 times)".
                        result += String.Format("({0} times)", count);
                        result += ".</FONT></TD></TR>";

                        // items counts the rows added and decides whether the trailing character
                        // is removed below.
                        items++;
                    }
                }

                if (items > 0)
                {
                    result = result.Remove(result.Length - 1);
                }

                Log.General.Debug(String.Format(">{0} items found.", items));

                result += "</TABLE></BODY></HTML>";

                return result;
            }
        }

        public static String ClientsStatistics
        {
            get
            {
                Log.General.Debug("Getting ClientsStatistics");
                // Same layout as WorkflowsStatistics, with rows only for clients of any type whose
                // count is above zero.
                String result = "<HTML><BODY BGCOLOR=\"#FFFFFF\" TOPMARGIN=0 LEFTMARGIN=0><TABLE BORDER=0 CELLSPACING=0 CELLPADDING=1 WIDTH=\"100%\" ID=AutoNumber2>";

                Int32 items = 0;

                foreach (ClientSettings clientSettings in MyData.settingsManager.GetClients(ClientType.All))
                {
                    Int32 count = MyData.settingsManager.GetStatistics(ClientStats.All, clientSettings.Id);

                    if (count > 0)
                    {
                        result += "<TR><TD WIDTH=\"100%\"><FONT SIZE=2 STYLE=\"FONT-SIZE: 8pt\">";
                        result += clientSettings.Name;
                        result += ": <b>";
                        result += clientSettings.Name;
                        result += "</b> ";
                        result += String.Format("({0} times)", count);
                        result += ".</FONT></TD></TR>";

                        items++;
                    }
                }

                if (items > 0)
                {
                    result = result.Remove(result.Length - 1);
                }

                Log.General.Debug(String.Format(">{0} items found.", items));

                result += "</TABLE></BODY></HTML>";

                return result;
            }
        }

        public static String UsersStatistics
        {
            get
            {
                Log.General.Debug("Getting UsersStatistics");
                // Same layout as WorkflowsStatistics, with rows only for users of any type whose
                // count is above zero.
                String result = "<HTML><BODY BGCOLOR=\"#FFFFFF\" TOPMARGIN=0 LEFTMARGIN=0><TABLE BORDER=0 CELLSPACING=0 CELLPADDING=1 WIDTH=\"100%\" ID=AutoNumber2>";

                Int32 items = 0;

                foreach (UserSettings userSettings in MyData.settingsManager.GetUsers(UserType.All, false))
                {
                    Int32 count = MyData.settingsManager.GetStatistics(UserStats.All, userSettings.Id);

                    if (count > 0)
                    {
                        result += "<TR><TD WIDTH=\"100%\"><FONT SIZE=2 STYLE=\"FONT-SIZE: 8pt\">";
                        result += userSettings.Name;
                        result += ": <b>";
                        result += userSettings.Name;
                        result += "</b> ";
                        result += String.Format("({0} times)", count);
                        result += ".</FONT></TD></TR>";

                        items++;
                    }
                }

                if (items > 0)
                {
                    result = result.Remove(result.Length - 1);
                }

                Log.General.Debug(String.Format(">{0} items found.", items));

                result += "</TABLE></BODY></HTML>";

                return result;
            }
        }

        public static String LoadBalancingStatistics
        {
            get
            {
                Log.General.Debug("Getting LoadBalancingStatistics");
                // Renders the server map as HTML. It starts with a row for this machine and a row
                // per module, then fixed heading rows. Then, for each module, it adds a heading
                // row, a status cell and the module name again.
                String result = "<HTML><BODY BGCOLOR=\"#FFFFFF\" TOPMARGIN=0 LEFTMARGIN=0><TABLE BORDER=0 CELLSPACING=0 CELLPADDING=1 WIDTH=\"100%\" ID=AutoNumber2>";

                // The map is read once, and its Port applies to every module's service address.
                ServerMap map = MyData.settingsManager.GetServerMap();

                result = result + "<TR><TD WIDTH=\"88%\"><FONT FACE=\"Verdana\" SIZE=\"1\">" + Environment.MachineName + "</FONT></TD></TR>";

                foreach (ServerModule module in map.Modules)
                {
                    result = result + "<TR><TD WIDTH=\"88%\"><FONT FACE=\"Verdana\" SIZE=\"1\">" + module.Name + "</FONT></TD></TR>";
                }

                result = result + "<TR><TD WIDTH=\"88%\"><FONT FACE=\"Verdana\" SIZE=\"1\">" + Language.Resource.LoadBalancing_NoClusters.ToUpper() + "</FONT></TD><TD WIDTH=\"0%\"> </TD></TR>";
                result += "<TR><TD WIDTH=\"88%\">";
                result = result + "<FONT FACE=\"Verdana\" SIZE=\"1\">" + Language.Resource.Root.ToUpper() + "</FONT></TD></TR>";
                result = result + "<TR><TD WIDTH=\"88%\"><FONT FACE=\"Verdana\" SIZE=\"1\">SERVER (" + Environment.MachineName + ")</FONT></TD></TR>";

                // With no modules, a single no-clusters row replaces the per-module section.
                if (map.Modules.Count > 0)
                {                
                    foreach (ServerModule module in map.Modules)
                    {
                        result = result + "<TR><TD WIDTH=\"88%\"><FONT FACE=\"Verdana\" SIZE=\"1\">SERVER (" + Environment.MachineName + ") - CLUSTER (" + module.Name + ")</FONT></TD></TR>";
                        result += "<TR><TD WIDTH=\"88%\">";

                        // Modules not marked Alive are shown with the localized offline text and
                        // are never contacted. Alive modules are contacted one after another, so
                        // one slow cluster delays the whole property.
                        if (module.Alive)
                        {
                            try
                            {
                                String client = String.Format("http://{0}:{1}/Clustering/Service.asmx", module.Ip, map.Port);

                                Norrator.Settings.WS_Clustering.ServiceClient service = new WS_Clustering.ServiceClient("Service.asmx", client);

                                // A reply other than PONG appends no status text. Any exception
                                // from Ping or GetWorkload is shown as [OFFLINE].
                                if (service.Ping() == "PONG")
                                {
                                    var response = service.GetWorkload(new WS_Clustering.GetWorkload_Request { Parameter = 0 });

                                    // Int32.MaxValue is reported as [LOCKED]. Any other value is
                                    // divided by 150 and shown with up to two decimals in the
                                    // current culture's format, e.g. 300 gives (2%) and 100 gives
                                    // (0.67%).
                                    if (response.Percentage == Int32.MaxValue)
                                    {
                                        result += "<FONT FACE=\"Verdana\" SIZE=\"1\">[LOCKED]</FONT>";
                                    }
                                    else
                                    {
                                        result = result + "<FONT FACE=\"Verdana\" SIZE=\"1\">";
                                        result += String.Format("({0:0.##}%)", (Double)((Double)response.Percentage / 150));
                                        result = result + " [USED]</FONT></TD></TR>";
                                    }
                                }
                            }
                            catch
                            {
                                result += "<FONT FACE=\"Verdana\" SIZE=\"1\">[OFFLINE]</FONT>";
                            }
                        }
                        else
                        {
                            result = result + "<FONT FACE=\"Verdana\" SIZE=\"1\">" + Language.Resource.Offline.ToUpper() + "</FONT></TD></TR>";
                        }

                        result += "</TD></TR>";
                        result = result + "<TR><TD WIDTH=\"88%\"><FONT FACE=\"Verdana\" SIZE=\"1\">" + module.Name + "</FONT></TD></TR>";
                    }

                    result = result.Remove(result.Length - 1);
                    // The logged count is the number of modules in the map, whatever status each
                    // of them returned.
                    Log.General.Debug(String.Format(">{0} items found.", map.Modules.Count));
                }
                else
                {
                    result = result + "<TR><TD WIDTH=\"88%\"><FONT FACE=\"Verdana\" SIZE=\"1\">" + Language.Resource.LoadBalancing_NoClusters.ToUpper() + "</FONT></TD></TR>";
                }

                result += "</TABLE></BODY></HTML>";

                return result;
            }
        }
    }
}
