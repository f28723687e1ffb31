/*
 * Checks IxvaVel settings against their file: Save followed by Load gives back the same values,
 * Save sets the protocol from a known service port, Load with no file writes defaults, and Load of
 * text that is not XML gives null.
 */
using System;
using System.IO;
using Xunit;
using IxvaVelSettings = Norrator.IxvaVel.Settings;

namespace Backend.Tests
{
    /// <summary>
    /// The IxvaVel settings live in a fixed file under the data folder; KeptFile keeps what was
    /// there and puts it back after each test.
    /// </summary>
    public class IxvaVelTests : KeptFile
    {
        public IxvaVelTests() : base(Norrator.Naming.Path.IxvaVelFile)
        {
        }

        [Fact]
        public void SavedSettingsLoadEqual()
        {
            var settings = new IxvaVelSettings
            {
                JalrovikServiceAddress = "127.0.0.1",
                JalrovikServicePort = 18390,
                NetworkServiceAddress = "127.0.0.2",
                NetworkServicePort = 11987,
                NetworkProtocol = IxvaVelSettings.NetworkProtocols.Server,
                LogToFile = true,
                AutoStore = false,
                ActivateStartButton = false,
            };
            Assert.True(settings.Save());

            IxvaVelSettings loaded = IxvaVelSettings.Load();

            Assert.NotNull(loaded);
            Assert.Equal("127.0.0.1", loaded.JalrovikServiceAddress);
            Assert.Equal(18390, loaded.JalrovikServicePort);
            Assert.Equal("127.0.0.2", loaded.NetworkServiceAddress);
            Assert.Equal(11987, loaded.NetworkServicePort);
            Assert.Equal(IxvaVelSettings.NetworkProtocols.Server, loaded.NetworkProtocol);
            Assert.True(loaded.LogToFile);
            Assert.False(loaded.AutoStore);
            Assert.False(loaded.ActivateStartButton);
        }

        [Fact]
        public void SaveSetsProtocolFromKnownPort()
        {
            // The protocol is never set here, so the Server read back after Load is expected to
            // come from Save mapping port 1983.
            var settings = new IxvaVelSettings { NetworkServicePort = 1983 };
            Assert.True(settings.Save());

            Assert.Equal(IxvaVelSettings.NetworkProtocols.Server, IxvaVelSettings.Load().NetworkProtocol);
        }

        [Fact]
        public void LoadWithoutFileWritesDefaults()
        {
            IxvaVelSettings loaded = IxvaVelSettings.Load();

            Assert.Equal(8390, loaded.JalrovikServicePort);
            // This test does not load a second time, so it checks only that the file exists, not
            // that its contents parse.
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void LoadOfUnreadableFileGivesNull()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Text that fails to parse as the settings XML must make Load give null, rather than
            // throw or fall back to defaults.
            File.WriteAllText(file, "not xml");

            Assert.Null(IxvaVelSettings.Load());
        }
    }
}
