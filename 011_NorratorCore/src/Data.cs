/*
 * Holds process-wide static state for the license, installed updates and SSO, and derives licensed
 * capacities from it. LoadLicense and LoadInstalledUpdates fill the static fields from the
 * registry and the settings manager; the update and capacity properties recompute their values
 * from those fields on every read. Each capacity getter walks one license list, picks entries by a
 * type-string prefix, suffix or substring, and sums Amount over entries that are not time-limited
 * or whose limit window is still open. Most getters expect the loaders to have run already,
 * because they dereference the loaded values without a null check.
 */
namespace Norrator.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Norrator.Core.Users;
    using Norrator.License;
    using Norrator.Log;
    using Norrator.Settings;
    using Norrator.Settings.Clients;
    using Norrator.Settings.Updates;
    using Norrator.Settings.Users.SSO;

    /// <summary>
    /// Data class is a basic data storage instance for application.
    /// </summary>
    public static class Data
    {
        /// <summary>
        /// Installed updates, ordered by install date.
        /// </summary>
        public static List<Update> InstalledUpdates;

        public static string GdSeries8Identifier = "D74C8E636C024AEE63B58A85E620CA72";
        public static string GdSeries10Identifier = "082B35B44354148C35CC31528F842FFB";
        public static string GdSeries12Identifier = "0A823E6BC95042FD44E08354B5EA09DE";
        public static string MBNET = "7CB8B7BE84F1AAC8BG907B2";
        public static string SDK_FB = "5EC085C86F69A3944BE3524106E5BF49DFB35A87640F959CCAT";
        public static string SDK_DK = "5EC085C86F69A3944BE3524106E5BF49DFB35A87640F959CUT";
        public static string Abbyy11Identifier = "0C43E26876E7EEBF7CCAAEBD377A27DF";

        /// <summary>
        /// Installed license will be assigned to this variable.
        /// </summary>
        public static Norrator.License.License ApplicationLicense = null;
        /// <summary>
        /// Set by LoadLicense; stays null until it runs, and a failed load leaves it unchanged.
        /// </summary>
        public static Volume VolumeLicense = null;
        /// <summary>
        /// Set by LoadLicense; a failure while loading it sets LicenseLoadError.
        /// </summary>
        public static UpdateAllowance UpdateAllowance = null;
        /// <summary>
        /// Becomes true when the license or the update allowance fails to load; a volume load
        /// failure does not set it, and nothing in this class resets it to false.
        /// </summary>
        public static bool LicenseLoadError = false;

        /// <summary>
        /// Users who are logged in will be monitored.
        /// </summary>
        public static SessionsChecker SessionChecker = new();

        /// <summary>
        /// Get last cached events from database.
        /// </summary>
        /// <param name="refresh">
        /// Update the cache if parameter is true.
        /// </param>
        /// <returns>
        /// Returns a list of events.
        /// </returns>
        public static List<Events.Event> LastEvents(bool refresh)
        {
            // Both paths are capped at the latest 1000 events; refresh reads them anew instead of
            // using the cache.
            if (refresh)
            {
                return Events.Events.GetLatest(1000);
            }

            return Events.Events.GetLatestCached(1000);
        }

        /// <summary>
        /// Gets descriptors of installed updates from update history list.
        /// </summary>
        /// <returns>
        /// A list of string that contains descriptors.
        /// </returns>
        public static List<string> InstalledUpdatesDescriptors
        {
            get
            {
                // The descriptors keep the install-date order set by LoadInstalledUpdates, which
                // must have run first or the foreach throws on a null list.
                var descriptors = new List<string>();
                foreach (var installedUpdate in InstalledUpdates)
                {
                    descriptors.Add(installedUpdate.Descriptor);
                }

                return descriptors;
            }
        }

        /// <summary>
        /// Get the build number from installed updates.
        /// </summary>
        public static string LastedInstalledUpdateBuildNumber
        {
            get
            {
                try
                {
                    // Sorts on the padded version so segments compare numerically, then returns
                    // the fifth dot-separated part of the highest one. Example: "3.2.10.0.120"
                    // beats "3.2.9.0.130" because "0000000010" > "0000000009", giving "120". A
                    // null or empty list, or a version with fewer than five parts, throws and
                    // yields "9999".
                    return InstalledUpdates.OrderByDescending(p => PaddedVersion(p.Version)).First().Version.Split('.')[4];
                }
                catch
                {
                    return "9999";
                }
            }
        }

        private static string PaddedVersion(string version)
        {
            // Left-pads each segment to 10 characters with '0' so that plain string ordering
            // matches numeric ordering, e.g. "9" becomes "0000000009", which sorts below
            // "0000000010". Segments already longer than 10 characters are kept as they are.
            return string.Join(".", version.Split('.').Select(part => part.PadLeft(10, '0')));
        }

        /// <summary>
        /// Load application license from registry.
        /// </summary>
        public static void LoadLicense()
        {
            try
            {
                // The result is assigned only after FromRegistry returns, so a failure keeps the
                // previous ApplicationLicense. Each of the three loads has its own try block, so
                // one failure does not skip the others; only the stack trace is logged, not the
                // message.
                var loadedLicense = Load.FromRegistry();
                ApplicationLicense = loadedLicense;
            }
            catch (Exception ex)
            {
                General.Error(ex.StackTrace);
                LicenseLoadError = true;
            }

            // Load update allowance information.
            try
            {
                UpdateAllowance = Load.UpdateAllowanceFromRegistry();
            }
            catch (Exception ex)
            {
                General.Error(ex.StackTrace);
                LicenseLoadError = true;
            }

            // Load subscription volume information.
            try
            {
                // A volume failure is logged but does not set LicenseLoadError.
                VolumeLicense = Load.Volume_FromRegistry();
            }
            catch (Exception ex)
            {
                General.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Load installed update list from database.
        /// </summary>
        public static void LoadInstalledUpdates()
        {
            // Ascending install-date order is the order every InstalledUpdates reader in this
            // class walks; call this before reading those properties.
            var list = MyData.settingsManager.GetUpdates();
            InstalledUpdates = list.OrderBy(p => p.Installdate).ToList();
        }

        /// <summary>
        /// Gets updates that installed for current version from installed updates list.
        /// </summary>
        public static List<Update> InstalledUpdatesForCurrentVersion
        {
            get
            {
                var result = new List<Update>();
                foreach (var installedUpdate in InstalledUpdates)
                {
                    int installedMajorVersion = int.Parse(installedUpdate.Version.Substring(0, installedUpdate.Version.Length - 4).Replace(".", string.Empty));
                    int currentMajorVersion = int.Parse(VersionBanner.Banner.Replace(".", string.Empty));
                    if (installedMajorVersion != currentMajorVersion)
                    {
                        continue;
                    }

                    result.Add(installedUpdate);
                }

                return result;
            }
        }
        #region License Capacity

        /// <summary>
        /// Available process can be used.
        /// </summary>
        public static int Available_Clusters_Process
        {
            get
            {
                var availableProcess = 0;
                // This is the only capacity getter that returns 0 for a missing license or list
                // instead of throwing.
                if (ApplicationLicense == null)
                {
                    return 0;
                }

                if (ApplicationLicense.Clusters == null)
                {
                    return 0;
                }

                foreach (var process in ApplicationLicense.Clusters)
                {
                    // Contains is an ordinal substring test, so "Process" may appear anywhere in
                    // the type, not only at the start.
                    if (!process.Type.Contains("Process"))
                    {
                        continue;
                    }

                    if (!process.TimeLimited)
                    {
                        availableProcess += process.Amount;
                        continue;
                    }

                    // Example: Amount 5 not time-limited plus Amount 3 with LimitDays 30
                    // registered 40 days ago gives 5.
                    if (DateTime.Now < process.RegisterDate.AddDays(process.LimitDays))
                    {
                        availableProcess += process.Amount;
                    }
                }

                return availableProcess;
            }
        }

        /// <summary>
        /// Available DradeVio client can be used.
        /// </summary>
        public static int Available_DradeVio
        {
            get
            {
                var available = 0;
                // Reads ApplicationLicense.Clients directly, so LoadLicense must have set a
                // license with a non-null Clients list; otherwise this getter throws
                // NullReferenceException instead of returning 0.
                foreach (var client in ApplicationLicense.Clients)
                {
                    // Prefix match, so every type starting with "Client_DradeVio" adds to
                    // this total.
                    if (!client.Type.StartsWith("Client_DradeVio"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    // Strict less-than: an entry with LimitDays 30 counts until exactly 30 days
                    // after RegisterDate and no longer; LimitDays 0 never counts.
                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Olivetti client can be used.
        /// </summary>
        public static int Available_Olivetti
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // Suffix match, unlike most counters here: a type counts when it ends with
                    // this string, so text before it is allowed but any trailing text excludes the
                    // entry.
                    if (!client.Type.EndsWith("Client_Olivetti"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Olivetti Open API client can be used.
        /// </summary>
        public static int Available_OlivettiOpenAPI
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // Prefix match; the counters that follow use the same Amount-summing rule as
                    // Available_DradeVio and differ only in the type string and the match mode.
                    if (!client.Type.StartsWith("Client_OpenAPI"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Ricoh client can be used.
        /// </summary>
        public static int Available_Ricoh
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // Example: matching entries with Amount 4 (not time-limited) and Amount 2
                    // (LimitDays 7, registered 10 days ago) give 4, because the second window
                    // closed three days ago.
                    if (!client.Type.StartsWith("Client_Ricoh"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Solvimex client can be used.
        /// </summary>
        public static int Available_Solvimex
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // Every matching entry is summed on its own, so two license entries of the
                    // same type add up rather than one replacing the other.
                    if (!client.Type.StartsWith("Client_Solvimex"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available PC Client can be used.
        /// </summary>
        public static int Available_PCClient
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // The prefix "Client_PC" also matches every "Client_PCPro" type, so the
                    // entries summed by Available_PCClientPro are included in this total too.
                    if (!client.Type.StartsWith("Client_PC"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available PC Client Pro can be used.
        /// </summary>
        public static int Available_PCClientPro
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // This prefix is narrower than the one in Available_PCClient, so the entries
                    // it sums are a subset of that property's.
                    if (!client.Type.StartsWith("Client_PCPro"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available PrinterClient can be used.
        /// </summary>
        public static int Available_PrinterClient
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // The matched prefix differs from the property name; only types beginning with
                    // this universal-client prefix are counted.
                    if (!client.Type.StartsWith("Client_Universal"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Samsung client can be used.
        /// </summary>
        public static int Available_Samsung
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // StartsWith(string) compares with the current culture and is case-sensitive,
                    // so a type that differs only in letter case is not counted.
                    if (!client.Type.StartsWith("Client_Samsung"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Xerox client can be used.
        /// </summary>
        public static int Available_Xerox
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // An empty Clients list, or one with no matching type, yields 0.
                    if (!client.Type.StartsWith("Client_Xerox"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Sharp client can be used.
        /// </summary>
        public static int Available_Sharp
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    if (!client.Type.StartsWith("Client_Sharp"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Jalrovik client can be used.
        /// </summary>
        public static int Available_Jalrovik
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // Type must be non-null for every client entry, because StartsWith is called
                    // on it before any other filtering.
                    if (!client.Type.StartsWith("Client_Jalrovik"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Lexmark client can be used.
        /// </summary>
        public static int Available_Lexmark
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // The total is computed against DateTime.Now on each read, so the same license
                    // reports a smaller value later, once a time-limited entry's window closes.
                    if (!client.Type.StartsWith("Client_Lexmark"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Canon client can be used.
        /// </summary>
        public static int Available_Canon
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    if (!client.Type.StartsWith("Client_Canon"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available OKI client can be used.
        /// </summary>
        public static int Available_OKI
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // Suffix match: types that carry extra text after this string, such as the one
                    // summed by Available_OKIEWB, are not counted here.
                    if (!client.Type.EndsWith("Client_OKI"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available OKI EW&B client can be used.
        /// </summary>
        public static int Available_OKIEWB
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // Prefix match; a type that is exactly this string does not end with the
                    // suffix Available_OKI tests, so the two totals do not overlap for it.
                    if (!client.Type.StartsWith("Client_OKIEWB"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Mobility client can be used.
        /// </summary>
        public static int Available_Mobile
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    // The verbatim @ prefix changes nothing for this literal; the test is the same
                    // prefix match as in the other counters.
                    if (!client.Type.StartsWith(@"Client_Mobile"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available HP client can be used.
        /// </summary>
        public static int Available_HP
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    if (!client.Type.StartsWith("Client_HP"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    // Unlimited and time-limited entries of the same type may be mixed; only the
                    // time-limited ones can drop out of the sum.
                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available Plustek client can be used.
        /// </summary>
        public static int Available_Plustek
        {
            get
            {
                var available = 0;
                foreach (var client in ApplicationLicense.Clients)
                {
                    if (!client.Type.StartsWith("Client_Plustek"))
                    {
                        continue;
                    }

                    if (!client.TimeLimited)
                    {
                        available += client.Amount;
                        continue;
                    }

                    if (DateTime.Now < client.RegisterDate.AddDays(client.LimitDays))
                    {
                        available += client.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available user count can be used.
        /// </summary>
        public static int Available_Users
        {
            get
            {
                // Inherits both getters' need for a non-null ApplicationLicense.Users; a user type
                // ending in neither suffix is counted by neither.
                return Available_VerificationUsers + Available_RepositoryUsers;
            }
        }

        /// <summary>
        /// Available Repository users.
        /// </summary>
        public static int Available_RepositoryUsers
        {
            get
            {
                var available = 0;
                foreach (var user in ApplicationLicense.Users)
                {
                    // Suffix match, so a user type with a qualifier before this string still
                    // counts.
                    if (!user.Type.EndsWith("User_Repository"))
                    {
                        continue;
                    }

                    if (!user.TimeLimited)
                    {
                        available += user.Amount;
                        continue;
                    }

                    if (DateTime.Now < user.RegisterDate.AddDays(user.LimitDays))
                    {
                        available += user.Amount;
                    }
                }

                return available;
            }
        }

        /// <summary>
        /// Available verification users.
        /// </summary>
        public static int Available_VerificationUsers
        {
            get
            {
                var available = 0;
                foreach (var user in ApplicationLicense.Users)
                {
                    // Suffix match, like Available_RepositoryUsers, over the same Users list.
                    if (!user.Type.EndsWith("User_Verification"))
                    {
                        continue;
                    }

                    if (!user.TimeLimited)
                    {
                        available += user.Amount;
                        continue;
                    }

                    if (DateTime.Now < user.RegisterDate.AddDays(user.LimitDays))
                    {
                        available += user.Amount;
                    }
                }

                return available;
            }
        }

        #endregion License Capacity

        /// <summary>
        /// Gets capture module guid with the type of it.
        /// </summary>
        /// <param name="type">
        /// Module type.
        /// </param>
        /// <returns>
        /// A string that contains module guid.
        /// </returns>
        public static string CaptureModuleGuid(ClientType type)
        {
            // Maps each listed ClientType to a fixed key string; every value except the first two
            // passes through ToLower(), so callers compare against lowercase text. A type not
            // listed here returns string.Empty.
            if (type == ClientType.Olivetti)
            {
                return "aa042226-1b3b-495c-8234-366d6a2c417f";
            }

            if (type == ClientType.OlivettiOpenAPI)
            {
                return "3b973365-9e62-44d5-968e-719288daa8ce";
            }

            if (type == ClientType.HP)
            {
                return "86C19968-4D2E-4065-A609-D4AC843FC92F".ToLower();
            }

            if (type == ClientType.DradeVio)
            {
                return "80B2924D-478F-4AF3-B935-9A75AC2078A8".ToLower();
            }

            if (type == ClientType.Ricoh)
            {
                return "04a3de5a-8cdd-4058-8fad-a17b6da2b050".ToLower();
            }

            if (type == ClientType.UPnPClient)
            {
                return "f82c10e2-cf1c-415c-b33f-c9a4acba1d02".ToLower();
            }

            if (type == ClientType.Samsung)
            {
                return "60B851A2-20F9-4324-B161-DF79EB464FF7".ToLower();
            }

            if (type == ClientType.PCClient)
            {
                return "c9fd9379-3e19-4cf6-8aa3-3ec9b5f6d0c3".ToLower();
            }

            if (type == ClientType.PCClientPro)
            {
                return "e0ac56dc-eae5-44f9-a5f0-ff8c64d5240d".ToLower();
            }

            if (type == ClientType.Sharp)
            {
                return "5BFD9979-57D8-4CED-87F6-AB96FEE46B23".ToLower();
            }

            if (type == ClientType.Solvimex)
            {
                return "4AC7DB87-8331-4FE2-8456-3AAE6AB90F55".ToLower();
            }

            if (type == ClientType.Xerox)
            {
                return "0CD5E95E-D1BC-44F6-A99F-DC657008FBC1".ToLower();
            }

            if (type == ClientType.Plustek)
            {
                return "CAB15837-7C05-48ba-ADDA-A567BD71E370".ToLower();
            }

            if (type == ClientType.Lexmark)
            {
                return "f98642db-32b8-40fe-9e79-84e5630010b5".ToLower();
            }

            if (type == ClientType.OKI)
            {
                return "55433965-a143-4553-80e6-8d12b1febe83".ToLower();
            }

            if (type == ClientType.Jalrovik)
            {
                return "3D2A138B-BBB5-4F4B-8FE7-560179D3DEDC".ToLower();
            }

            if (type == ClientType.Canon)
            {
                return "BCCFA6170C994a5881480FF25F5D56F3".ToLower();
            }

            if (type == ClientType.Mobile)
            {
                return "fennonix.NorratorConnector".ToLower();
            }

            if (type == ClientType.OKIEWB)
            {
                return "ABBE2338-DC76-4852-91D4-299B83203135".ToLower();
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets SSO status.
        /// </summary>
        public static bool SSOEnabled
        {
            get
            {
                // Queries the settings manager on every read, with no caching; returns true at the
                // first profile of any type whose Status is true, and false when there are no
                // profiles or none is active.
                foreach (var profile in MyData.settingsManager.GetSynchronizationProfiles(Norrator.Settings.Users.SSO.Type.All))
                {
                    if (profile.Status)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
