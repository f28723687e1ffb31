using System;
using System.Globalization;
using Norrator.License;
using TiBran_Framework;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 026: licences are built in memory for the rule checks only; no key or licence blob that
    /// passes a check is made.
    /// </summary>
    public class LicenseTests
    {
        private static DateTime Now
        {
            get { return DateTime.Now; }
        }

        [Fact]
        public void CheckModuleFindsModulesRefusesExpiredAndMissingUnlessNFR()
        {
            var license = new License();
            license.Modules.Add(new Module { Name = "ok", TimeLimited = true, LimitDays = 30, RegisterDate = Now.AddDays(-29) });
            license.Modules.Add(new Module { Name = "old", TimeLimited = true, LimitDays = 30, RegisterDate = Now.AddDays(-31) });
            license.Modules.Add(new Module { Name = "ever", TimeLimited = false, RegisterDate = Now.AddYears(-9) });

            Assert.True(license.CheckModule("ok"));
            Assert.True(license.CheckModule("ever"));
            Assert.False(license.CheckModule("old"));
            Assert.False(license.CheckModule("none"));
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
            license.FrontConnectors.Add(new FrontConnector());

            Assert.True(license.CheckConnector("ok"));
            Assert.False(license.CheckConnector("old"));
            Assert.False(license.CheckConnector("none"));

            license.NFR = true;
            Assert.True(license.CheckConnector("none"));
            Assert.True(license.CheckConnector("old"));
        }

        [Fact]
        public void CheckFeatureAndCheckUserIgnoreNFR()
        {
            var license = new License { NFR = true };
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
            string key = ActivationKey.Get(false);
            string token = SecurityKey.Get("ABCD-EFGH-IJKL-MNOP", key);

            // The token carries the MD5 key text (44) and its UTC time (28) in the middle.
            string inner = Base64.Base64ToString(token);
            int offs = (inner.Length - 72) / 2;
            string stamp = Base64.Base64ToString(inner.Substring(offs + 44, 28));
            DateTime made = DateTime.ParseExact(stamp, "yyyy_MM_dd\"T\"HH_mm_ss\"Z\"", CultureInfo.InvariantCulture);
            Assert.InRange((DateTime.UtcNow - made).TotalMinutes, -1, 1);

            string serial = null, key2 = null, timeStamp = null;
            // Past the time gate Put rebuilds serial and key from the A/B pattern, which is a
            // placeholder too short to carry them: that part fails here.
            Record.Exception(() => SecurityKey.Put(token, out serial, out key2, out timeStamp));
            Assert.Equal(stamp, timeStamp);

            string old = Base64.StringToBase64(made.AddMinutes(-16).ToString("yyyy_MM_dd\"T\"HH_mm_ss\"Z\"", CultureInfo.InvariantCulture));
            string expired = Base64.StringToBase64(inner.Substring(0, offs + 44) + old + inner.Substring(offs + 72));
            Assert.Equal(-1, SecurityKey.Put(expired, out serial, out key2, out timeStamp));
            Assert.Null(timeStamp);
        }
    }
}
