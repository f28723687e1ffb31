/*
 * Checks that Sharp settings survive a save and load through their settings file, that the chosen
 * network protocol is replaced only on port 1987, and that a file Load cannot read gives null.
 * Each test writes to the same file path.
 */
using System;
using System.IO;
using Xunit;
using SharpSettings = Norrator.Sharp.Settings.Settings;

namespace Backend.Tests
{
    /// <summary>
    /// The Sharp settings live in a fixed file under the data folder; KeptFile keeps what was
    /// there and puts it back after each test.
    /// </summary>
    public class SharpSettingsTests : KeptFile
    {
        /// <summary>
        /// The path given here is the file that the tests save to, load from and, in the last test,
        /// overwrite through the inherited file value.
        /// </summary>
        public SharpSettingsTests() : base(Norrator.Naming.Path.SharpSettingsFile)
        {
        }

        [Fact]
        public void SavedSettingsLoadEqual()
        {
            // Server is chosen so that the protocol check after loading shows it being replaced
            // because of port 1987.
            var settings = new SharpSettings
            {
                SharpServiceAddress = "127.0.0.3",
                SharpServicePort = 18290,
                NetworkServicePort = 1987,
                NetworkProtocol = SharpSettings.NetworkProtocols.Server,
                FtpServicePort = 18291,
                JobBuild = true,
                TimeoutSeconds = 42,
                RaiseExitEvents = false,
            };
            Assert.True(settings.Save());

            SharpSettings loaded = SharpSettings.Load();

            Assert.NotNull(loaded);
            Assert.Equal("127.0.0.3", loaded.SharpServiceAddress);
            Assert.Equal(18290, loaded.SharpServicePort);
            Assert.Equal(1987, loaded.NetworkServicePort);
            // Port 1987 belongs to Essentials, whatever was chosen before saving.
            Assert.Equal(SharpSettings.NetworkProtocols.Essentials, loaded.NetworkProtocol);
            Assert.Equal(18291, loaded.FtpServicePort);
            Assert.True(loaded.JobBuild);
            Assert.Equal(42, loaded.TimeoutSeconds);
            Assert.False(loaded.RaiseExitEvents);
        }

        [Fact]
        public void SaveKeepsChosenProtocolOnOtherPorts()
        {
            // Port 2000 is not 1987, so the Server choice must come back unchanged.
            var settings = new SharpSettings { NetworkServicePort = 2000, NetworkProtocol = SharpSettings.NetworkProtocols.Server };
            Assert.True(settings.Save());

            Assert.Equal(SharpSettings.NetworkProtocols.Server, SharpSettings.Load().NetworkProtocol);
        }

        [Fact]
        public void LoadOfUnreadableFileGivesNull()
        {
            // The data folder may not exist yet. Writing non-XML text makes Load return null
            // instead of throwing, which the assertion below checks.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "not xml");

            Assert.Null(SharpSettings.Load());
        }
    }
}
