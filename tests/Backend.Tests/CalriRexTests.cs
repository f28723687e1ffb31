/*
 * Checks CalriRex settings against their file: Save followed by Load gives back the same values,
 * Load creates the file with defaults when it finds none, and Load gives null for text that is not
 * XML. Each test uses only the path passed to the base constructor, which the base exposes as
 * file.
 */
using System;
using System.IO;
using Xunit;
using CalriRexSettings = Norrator.CalriRex.Settings;

namespace Backend.Tests
{
    /// <summary>
    /// The CalriRex settings live in a fixed file under the data folder; KeptFile keeps what was
    /// there and puts it back after each test.
    /// </summary>
    public class CalriRexTests : KeptFile
    {
        public CalriRexTests() : base(Norrator.Naming.Path.CalriRexFile)
        {
        }

        [Fact]
        public void SavedSettingsLoadEqual()
        {
            // Port 18090 differs from the default 8090 checked below, so a Load that fell back to
            // defaults would fail the port assertion.
            var settings = new CalriRexSettings
            {
                SolvimexServiceAddress = "127.0.0.4",
                SolvimexServicePort = 18090,
                NetworkProtocol = CalriRexSettings.NetworkProtocols.Server,
                DebugDeviceUsername = "operator",
                TimeoutSeconds = 30,
                MaintenanceMode = true,
                OutputManagementRetry = 5,
                DirectScan = true,
            };
            Assert.True(settings.Save());

            CalriRexSettings loaded = CalriRexSettings.Load();

            Assert.NotNull(loaded);
            Assert.Equal("127.0.0.4", loaded.SolvimexServiceAddress);
            Assert.Equal(18090, loaded.SolvimexServicePort);
            Assert.Equal(CalriRexSettings.NetworkProtocols.Server, loaded.NetworkProtocol);
            Assert.Equal("operator", loaded.DebugDeviceUsername);
            Assert.Equal(30, loaded.TimeoutSeconds);
            Assert.True(loaded.MaintenanceMode);
            Assert.Equal(5, loaded.OutputManagementRetry);
            Assert.True(loaded.DirectScan);
            // AdminUsername is never set here, so this only checks that its unset value survives
            // the round trip, whatever that value is.
            Assert.Equal(settings.AdminUsername, loaded.AdminUsername);
        }

        [Fact]
        public void LoadWithoutFileWritesDefaults()
        {
            CalriRexSettings loaded = CalriRexSettings.Load();

            Assert.Equal(8090, loaded.SolvimexServicePort);
            Assert.True(File.Exists(file));
            // The second Load reads the file the first Load wrote, so it shows that the written
            // defaults parse back.
            Assert.Equal(8090, CalriRexSettings.Load().SolvimexServicePort);
        }

        [Fact]
        public void LoadOfUnreadableFileGivesNull()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "not xml");

            Assert.Null(CalriRexSettings.Load());
        }
    }
}
