/*
 * Checks the licence rules on License objects built in memory, the time-stamped security token,
 * and how licence blobs are stored and read back from the registry or, on a cluster node, from a
 * settings database. Tests that change stored state read it first, run their body and put it back
 * in a finally block. KeepingTheStoredLicence does this for the four registry blobs, and the
 * cluster test does it for the settings file path and the cluster flag. The online test points the
 * licence server address setting at a local RefusingLicenseServer and restores the old address
 * afterwards. Each dated case sits one unit inside or outside its limit.
 */
using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using LicenseServer;
using Norrator.Language;
using Norrator.License;
using Norrator.Settings;
using Norrator.Settings.Register;
using TiBran_Framework;
using Xunit;
using RegisterSettings = Norrator.Settings.Register.Settings;

namespace Backend.Tests
{
    /// <summary>
    /// 026: licences are built in memory for the rule checks only; no key or licence blob that
    /// passes a check is made.
    /// </summary>
    [Collection("SettingsDatabase")]
    public class LicenseTests
    {
        /// <summary>
        /// Local time is what the register dates below are set against, so a 30-day limit is met at
        /// 29 days back and missed at 31 days back.
        /// </summary>
        private static DateTime Now
        {
            get { return DateTime.Now; }
        }

        [Fact]
        public void CheckModuleFindsModulesRefusesExpiredAndMissingUnlessNFR()
        {
            var license = new License();
            // Of the three modules, one is 29 days into a 30-day limit and passes, one is 31 days
            // in and fails, and one has no limit and passes although it is nine years old.
            license.Modules.Add(new Module { Name = "ok", TimeLimited = true, LimitDays = 30, RegisterDate = Now.AddDays(-29) });
            license.Modules.Add(new Module { Name = "old", TimeLimited = true, LimitDays = 30, RegisterDate = Now.AddDays(-31) });
            license.Modules.Add(new Module { Name = "ever", TimeLimited = false, RegisterDate = Now.AddYears(-9) });

            Assert.True(license.CheckModule("ok"));
            Assert.True(license.CheckModule("ever"));
            Assert.False(license.CheckModule("old"));
            Assert.False(license.CheckModule("none"));
            // Names are matched with case: "OK" does not find "ok".
            Assert.False(license.CheckModule("OK"));

            // NFR takes missing and expired modules alike.
            license.NFR = true;
            Assert.True(license.CheckModule("none"));
            Assert.True(license.CheckModule("old"));
        }

        [Fact]
        public void CheckConnectorLooksAtEndConnectorsOnly()
        {
            var license = new License();
            license.EndConnectors.Add(new EndConnector { Name = "ok", TimeLimited = true, LimitDays = 10, RegisterDate = Now.AddDays(-9) });
            license.EndConnectors.Add(new EndConnector { Name = "old", TimeLimited = true, LimitDays = 10, RegisterDate = Now.AddDays(-11) });
            // A nameless FrontConnector is added to show that the front list plays no part in the
            // results of CheckConnector.
            license.FrontConnectors.Add(new FrontConnector());

            Assert.True(license.CheckConnector("ok"));
            Assert.False(license.CheckConnector("old"));
            Assert.False(license.CheckConnector("none"));

            // As with modules, NFR turns both the missing and the expired connector into a pass.
            license.NFR = true;
            Assert.True(license.CheckConnector("none"));
            Assert.True(license.CheckConnector("old"));
        }

        [Fact]
        public void CheckFeatureAndCheckUserIgnoreNFR()
        {
            // NFR is set from the start, yet expired and missing names still fail for both
            // features and users.
            var license = new License { NFR = true };
            // A one-day limit traced in hours: 23 hours back is inside it, 25 hours back is past
            // it.
            license.Features.Add(new Feature { Name = "ok", TimeLimited = true, LimitDays = 1, RegisterDate = Now.AddHours(-23) });
            license.Features.Add(new Feature { Name = "old", TimeLimited = true, LimitDays = 1, RegisterDate = Now.AddHours(-25) });
            license.Users.Add(new User { Name = "ok", TimeLimited = true, LimitDays = 1, RegisterDate = Now.AddHours(-23) });
            license.Users.Add(new User { Name = "old", TimeLimited = true, LimitDays = 1, RegisterDate = Now.AddHours(-25) });

            Assert.True(license.CheckFeature("ok"));
            Assert.False(license.CheckFeature("old"));
            Assert.False(license.CheckFeature("none"));
            Assert.True(license.CheckUser("ok"));
            Assert.False(license.CheckUser("old"));
            Assert.False(license.CheckUser("none"));
        }

        [Fact]
        public void SecurityTokenPassesWithinFifteenMinutesAndIsRefusedAfter()
        {
            // The token is made from a fixed serial and the key from ActivationKey.Get(false).
            string key = ActivationKey.Get(false);
            string token = SecurityKey.Get("ABCD-EFGH-IJKL-MNOP", key);

            // The token carries the MD5 key text (44) and its UTC time (28) in the middle.
            string inner = Base64.Base64ToString(token);
            // The 72 characters of key and stamp sit centred in the decoded text, so they start at
            // half of what remains. For example, a 172-character inner string gives (172 - 72) / 2
            // = 50, with the key at 50..93 and the stamp at 94..121.
            int offs = (inner.Length - 72) / 2;
            // The 28-character stamp is itself Base64 text and is decoded once more to give the
            // time string.
            string stamp = Base64.Base64ToString(inner.Substring(offs + 44, 28));
            DateTime made = DateTime.ParseExact(stamp, "yyyy_MM_dd\"T\"HH_mm_ss\"Z\"", CultureInfo.InvariantCulture);
            // The stamp must lie within one minute either side of the current UTC time, so it is
            // taken as UTC in that format.
            Assert.InRange((DateTime.UtcNow - made).TotalMinutes, -1, 1);

            string serial = null, key2 = null, timeStamp = null;
            // Past the time gate Put rebuilds serial and key from the A/B pattern, which is a
            // placeholder too short to carry them: that part fails here.
            Record.Exception(() => SecurityKey.Put(token, out serial, out key2, out timeStamp));
            // Although Put throws later, it has already set timeStamp to the same stamp the token
            // carries.
            Assert.Equal(stamp, timeStamp);

            // A stamp 16 minutes older than the real one, past the 15-minute window, in the same
            // format and Base64 encoding.
            string old = Base64.StringToBase64(made.AddMinutes(-16).ToString("yyyy_MM_dd\"T\"HH_mm_ss\"Z\"", CultureInfo.InvariantCulture));
            // The stamp is swapped in place: the text before it, then the new 28 characters, then
            // everything after offs + 72. The layout stays as Put expects.
            string expired = Base64.StringToBase64(inner.Substring(0, offs + 44) + old + inner.Substring(offs + 72));
            // For the old stamp, Put returns -1 and sets timeStamp to null.
            Assert.Equal(-1, SecurityKey.Put(expired, out serial, out key2, out timeStamp));
            Assert.Null(timeStamp);
        }

        // The registry name of Register.Settings.LicenseServerAddress (read-only setting).
        private const string LicenseServerKey = "JRfR'ts~rDy}x7wj_1iwTmzwry[|wk|ux";

        /// <summary>
        /// Runs body with the four stored licence blobs saved first and written back afterwards,
        /// even when body throws. A blob that was absent is removed again rather than written, so a
        /// test that adds one leaves nothing behind.
        /// </summary>
        private static void KeepingTheStoredLicence(Action body)
        {
            // The blobs live under HKCR\SOFTWARE\Classes, which the installer makes.
            Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"SOFTWARE\Classes").Close();
            // The values are read before body runs; null here means the blob was not stored.
            byte[] license = RegisterSettings.ApplicationLicense, allowance = RegisterSettings.ApplicationUpdateAllowance;
            byte[] volume = RegisterSettings.ApplicationVolume, trial = RegisterSettings.ApplicationTrial;
            try
            {
                body();
            }
            finally
            {
                // Each blob is restored on its own, so any mix of present and absent blobs comes
                // back as it was.
                if (license == null) RegisterSettings.RemoveApplicationLicense(); else RegisterSettings.ApplicationLicense = license;
                if (allowance == null) RegisterSettings.RemoveApplicationUpdateAllowance(); else RegisterSettings.ApplicationUpdateAllowance = allowance;
                if (volume == null) RegisterSettings.RemoveApplicationVolume(); else RegisterSettings.ApplicationVolume = volume;
                if (trial == null) RegisterSettings.RemoveTrial(); else RegisterSettings.ApplicationTrial = trial;
            }
        }

        [Fact]
        public void LicenceBlobsStoredInTheRegistryLoadBackTheSame()
        {
            // Stores an empty trial licence with an update allowance and reads both back for
            // comparison. The volume and trial blobs are then stored and read, and the trial is
            // removed, all inside the restoring wrapper.
            KeepingTheStoredLicence(() =>
            {
                // The code's own expired trial: it grants nothing.
                License license = Generate.EmptyLicense(true);
                var allowance = new UpdateAllowance { Version = "4.2.0.0", FirstActivationTimestamp = new DateTime(2017, 4, 1) };

                Assert.True(Load.StoreLicense(license, allowance));
                string stored = TiBran_Framework.Convert.ByteArrayToString(RegisterSettings.ApplicationLicense);
                // Even after Base64 decoding, the stored blob must not show the serial as plain
                // text.
                Assert.DoesNotContain(license.Serial, Base64.Base64ToString(stored));
                License back = Load.FromRegistry();
                // Load.ToString serves as the comparison form; RegisterDate is also checked on its
                // own.
                Assert.Equal(Load.ToString(license), Load.ToString(back));
                Assert.Equal(license.RegisterDate, back.RegisterDate);
                // The empty trial carries exactly one module, admintool.
                Assert.Equal("admintool", Assert.Single(back.Modules).Name);

                UpdateAllowance backAllowance = Load.UpdateAllowanceFromRegistry();
                Assert.Equal(allowance.FirstActivationTimestamp, backAllowance.FirstActivationTimestamp);
                // The allowance read back holds one entry for each release that
                // ReleaseVersions.GetAllReleases lists, even though none were set on the stored
                // allowance.
                Assert.Equal(ReleaseVersions.GetAllReleases().Count, backAllowance.Releases.Count);

                Assert.True(Load.StoreVolume(new Volume(), license));
                Assert.NotNull(Load.Volume_FromRegistry());
                var date = new DateTime(2026, 1, 2, 3, 4, 5);
                Assert.True(Load.StoreTrial(date, license));
                Assert.Equal(date, Load.Trial_FromRegistry());
                Load.RemoveTrial();
                // Load.RemoveTrial clears the registry value the trial was read from.
                Assert.Null(RegisterSettings.ApplicationTrial);
            });
        }

        [Fact]
        public void OnAClusterNodeTheLicenceIsKeptInTheSettingsDatabase()
        {
            // A fresh temporary folder per run keeps this settings database apart from any other
            // one.
            string folder = Path.Combine(Path.GetTempPath(), "licence-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = RegisterSettings.SettingsFile;
            // Both settings are read before they are changed, so the finally block can put them
            // back.
            bool clusterNode = RegisterSettings.ClusterNode;
            RegisterSettings.SettingsFile = Path.Combine(folder, "settings.db");
            RegisterSettings.ClusterNode = true;
            try
            {
                // Opens the database at the new SettingsFile path before any licence data is
                // saved.
                MyData.settingsManager.OpenAndUpdate();
                // The licence rows exist once saved; storing updates them.
                Assert.Equal(string.Empty, MyData.settingsManager.SaveLicenseData(new Manager.ApplicationData { Data = string.Empty, Allowance = string.Empty }));
                License license = Generate.EmptyLicense(true);
                Assert.True(Load.StoreLicense(license, new UpdateAllowance { Version = "4.2.0.0" }));
                // With ClusterNode set, FromRegistry returns the licence just stored, despite its
                // name.
                Assert.Equal(Load.ToString(license), Load.ToString(Load.FromRegistry()));
                Assert.Equal("4.2.0.0", Load.UpdateAllowanceFromRegistry().Version);
            }
            finally
            {
                // The connection is closed and the SQLite pools cleared so that no handle holds
                // the database file when the folder is deleted.
                MyData.settingsManager.CloseConnection();
                SQLiteConnection.ClearAllPools();
                RegisterSettings.ClusterNode = clusterNode;
                RegisterSettings.SettingsFile = file;
                // Errors during cleanup are swallowed so they cannot replace the test's own
                // result.
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        [Fact]
        public void TrialGivesEveryClientOneSeatForThirtyDays()
        {
            // The 30-day trial is a factory trial that is NFR and time limited, with one seat for
            // each of fourteen client types in a fixed order.
            License trial = Generate.Trial30Days();
            Assert.True(trial.FactoryTrial && trial.NFR && trial.TimeLimited);
            Assert.Equal(30, trial.LimitDays);
            // RegisterDate is held to whole seconds, with no milliseconds.
            Assert.Equal(0, trial.RegisterDate.Millisecond);
            Assert.Equal(ActivationKey.Get(false), trial.ActivationKey);
            Assert.Equal(new[] { "ADIP", "HVID", "MAIL", "OWS", "PICK", "DEFAULT", "COLS", "PRINT", "LRNDP", "LRNDE", "DEVTM", "WFDAS", "WFDAP", "EINVIMP" },
                trial.Clients.Select(c => c.Type));
            Assert.All(trial.Clients, c =>
            {
                Assert.Equal(1, c.Amount);
                Assert.True(c.TimeLimited);
                Assert.Equal(30, c.LimitDays);
                // Every client shares the licence's RegisterDate and its 30-day limit, so all
                // seats end together.
                Assert.Equal(trial.RegisterDate, c.RegisterDate);
            });
            Assert.True(trial.CheckModule("admintool"));
            Assert.Empty(trial.EndConnectors);

            License empty = Generate.EmptyLicense(true);
            Assert.Empty(empty.Clients);
            // The empty licence is already past its limit: RegisterDate plus LimitDays lies before
            // now.
            Assert.True(empty.RegisterDate.AddDays(empty.LimitDays) < DateTime.Now);
        }

        [Fact]
        public void TrialCleanStaysShutBehindItsHiddenSetting()
        {
            // Runs inside the wrapper so that a licence this test stores does not stay behind.
            KeepingTheStoredLicence(() =>
            {
                // A stored factory trial without its clients would be removed once the gate opens;
                // the gate's value is a hidden string (a token here), so it stays.
                Assert.True(Load.StoreLicense(Generate.EmptyLicense(true), new UpdateAllowance()));
                Generate.CheckIfTrialNeedsClean();
                Assert.NotNull(RegisterSettings.ApplicationLicense);
            });
        }

        [Fact]
        public void OnlineActivationIsRefusedByTheLicenceServer()
        {
            // The old address is read first and written back in finally; a missing one is written
            // back as empty text.
            string address = GetSet.ReadString(LicenseServerKey);
            // The finally block runs inside the using block, so the address is restored before the
            // server is disposed.
            using (var server = new RefusingLicenseServer())
            {
                GetSet.Write(LicenseServerKey, server.Address);
                try
                {
                    var check = new Norrator.License.Online.Check();
                    // Each Check call reaches the refusing server and fails, and the error
                    // messages come from the Resource strings for an invalid serial and for a
                    // licence not found on update.
                    Assert.False(check.Register("ABCD-EFGH-IJKL-MNOP", "4.2.0.0"));
                    Assert.Equal(Resource.License_SerialInvalid, check.ErrorMessage);
                    Assert.Null(check.LicenseData);
                    Assert.False(check.Update("ABCD-EFGH-IJKL-MNOP", string.Empty));
                    Assert.Equal(Resource.License_UpdateFailLicenseNotFound, check.ErrorMessage);
                    Assert.False(check.ContactLicenseServer());
                    // When the server refuses, CheckValidSerial reports Unkown rather than a
                    // definite state.
                    Assert.Equal(Norrator.License.Online.Check.SerialKeyState.Unkown, check.CheckValidSerial("ABCD-EFGH-IJKL-MNOP"));
                    Assert.False(check.GetUpdateAllowance("ABCD-EFGH-IJKL-MNOP"));
                    Assert.False(check.Clear("ABCD-EFGH-IJKL-MNOP"));
                    Assert.False(check.RegisterVersion("ABCD-EFGH-IJKL-MNOP"));
                    Assert.Null(check.UpdateAllowanceData);
                    // Every call reached the stand-in (none failed on the way).
                    Assert.Equal(7, server.Calls);
                }
                finally
                {
                    GetSet.Write(LicenseServerKey, address ?? string.Empty);
                }
            }
        }
    }
}
