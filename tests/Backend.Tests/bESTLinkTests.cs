/*
 * Runs a bESTLinkClient against a LinkServer listening on loopback, created once per test class by
 * the fixture with one seeded user. Each test opens its own client through Connected, which sets
 * the shared token before Connect. The tests cover token refusal, certificate trust, lookup by
 * card data, registering new login details and reading them back, the registry-driven settings
 * client, and whether numeric additional data keeps its type through conversion. Users added by
 * one test stay on the shared server for the others.
 */
using System;
using System.Collections.Generic;
using System.Net;
using bESTLinkServer;
using DradeVio.MIVIREN.bESTLink.Client;
using DradeVio.MIVIREN.bESTLink.Service;
using DradeVio.MIVIREN.bESTLink.Types;
using Xunit;

namespace Backend.Tests
{
    // the bEST linkage stand-in, started once on a free loopback port (HTTPS, self-signed certificate)
    public class bESTLinkServerFixture : IDisposable
    {
        public const string Token = "token-1";
        /// <summary>
        /// The token given here must equal the client's SecurityToken, otherwise Connect fails, as
        /// ConnectWithWrongSecurityTokenIsRefused shows.
        /// </summary>
        public readonly LinkServer Server = new LinkServer(Token);

        public bESTLinkServerFixture()
        {
            Server.AddUser("alice", "secret", "alice@example.org", "CARD-0001");
            // Port 0 lets the system choose a free port; tests read the chosen port back through
            // Server.Port.
            Server.Start(0);
        }

        public void Dispose()
        {
            // Runs once after every test in the class has finished, because xUnit disposes a class
            // fixture only then.
            Server.Stop();
        }
    }

    public class bESTLinkTests : IClassFixture<bESTLinkServerFixture>
    {
        private readonly bESTLinkServerFixture m_Fixture;

        public bESTLinkTests(bESTLinkServerFixture fixture)
        {
            m_Fixture = fixture;
        }

        /// <summary>
        /// Passing ErrorMessage as the assertion message makes a failed connection report its
        /// reason.
        /// </summary>
        private bESTLinkClient Connected()
        {
            var client = new bESTLinkClient("127.0.0.1", m_Fixture.Server.Port);
            client.SecurityToken = bESTLinkServerFixture.Token;
            Assert.True(client.Connect(), client.ErrorMessage);
            return client;
        }

        [Fact]
        public void ConnectChecksIsAliveAndDisconnectCloses()
        {
            var client = Connected();
            Assert.True(client.Disconnect(), client.ErrorMessage);
        }

        [Fact]
        public void ConnectWithWrongSecurityTokenIsRefused()
        {
            var client = new bESTLinkClient("127.0.0.1", m_Fixture.Server.Port);
            client.SecurityToken = "wrong";
            // A refused token makes Connect return false instead of throwing, and the reason is
            // left in ErrorMessage.
            Assert.False(client.Connect());
            Assert.Contains("Security token refused", client.ErrorMessage);
        }

        [Fact]
        public void ConnectAcceptsTheCertificateOfItsOwnServerOnly()
        {
            var client = Connected();
            using (var other = new LinkServer(bESTLinkServerFixture.Token))
            {
                other.Start(0);
                // A second server with its own certificate is started, and a plain HttpWebRequest
                // to it fails with TrustFailure under default validation.
                var request = (HttpWebRequest)WebRequest.Create("https://127.0.0.1:" + other.Port + "/bestLinkageServices");
                var e = Assert.Throws<WebException>(() => request.GetResponse().Close());
                Assert.Equal(WebExceptionStatus.TrustFailure, e.Status);
            }
            AuthDetailsResponse response;
            // The client opened before the second server still works after that server is
            // disposed.
            Assert.True(client.RequestUserData(new AuthDetailsRequest { Username = "alice" }, out response), response.ErrorMessage);
            client.Disconnect();
        }

        [Fact]
        public void RequestUserDataByCardGivesLoginDetails()
        {
            var client = Connected();
            AuthDetailsResponse response;
            // The card data is passed in the Username field, and the reply still resolves to the
            // user that owns that card.
            Assert.True(client.RequestUserData(new AuthDetailsRequest { Username = "CARD-0001" }, out response), response.ErrorMessage);
            Assert.Equal(0, response.ResultInfo);
            Assert.Single(response.LoginDetails);
            Assert.Equal("alice", response.LoginDetails[0].User.Username);
            Assert.Equal("secret", response.LoginDetails[0].User.Password);
            Assert.Equal("alice@example.org", response.LoginDetails[0].User.Email);
            client.Disconnect();
        }

        [Fact]
        public void RequestUserDataForUnknownUserIsRefused()
        {
            var client = Connected();
            AuthDetailsResponse response;
            // The return value is not checked. Only ResultInfo 1, an error naming the user and an
            // empty LoginDetails list are asserted.
            client.RequestUserData(new AuthDetailsRequest { Username = "nobody" }, out response);
            Assert.Equal(1, response.ResultInfo);
            Assert.Contains("nobody", response.ErrorMessage);
            Assert.Empty(response.LoginDetails);
            client.Disconnect();
        }

        [Fact]
        public void NotifyUserDataRegistersLoginDetails()
        {
            var client = Connected();
            LoginDetailsNotificationResponse notified;
            var request = new LoginDetailsNotificationRequest
            {
                Username = "bob",
                User = new User { Username = "bob", Password = "pw-bob", Email = "bob@example.org", CardData = "CARD-0002" }
            };
            // This registers a second user on the shared fixture server, and the user stays there
            // for the rest of the class's tests.
            Assert.True(client.NotifyUserData(request, out notified), notified.ErrorMessage);
            Assert.Equal(0, notified.ResultInfo);

            AuthDetailsResponse response;
            Assert.True(client.RequestUserData(new AuthDetailsRequest { Username = "CARD-0002" }, out response), response.ErrorMessage);
            Assert.Equal("pw-bob", response.LoginDetails[0].User.Password);
            client.Disconnect();
        }

        [Fact]
        public void SettingsClientUsesTheRegistryAddressPortAndToken()
        {
            string address = Norrator.Settings.Register.Settings.bESTLinkAddress;
            int port = Norrator.Settings.Register.Settings.bESTLinkPort;
            string token = Norrator.Settings.Register.Settings.bESTLinkSecurityToken;
            // These registry values are static and shared across tests, so they are saved first
            // and restored in finally even if an assertion fails.
            try
            {
                Norrator.Settings.Register.Settings.bESTLinkAddress = "127.0.0.1";
                Norrator.Settings.Register.Settings.bESTLinkPort = m_Fixture.Server.Port;
                Norrator.Settings.Register.Settings.bESTLinkSecurityToken = bESTLinkServerFixture.Token;

                // This client is built without arguments, so it must take its address, port and
                // token from the registry values set just above.
                var client = new Norrator.Settings.bESTLink.Client();
                Assert.True(client.Connect(), client.ErrorMessage);
                AuthDetailsResponse response;
                Assert.True(client.RequestUserData(new AuthDetailsRequest { Username = "alice" }, out response), response.ErrorMessage);
                Assert.Equal("CARD-0001", response.LoginDetails[0].User.CardData);
                client.Disconnect();
            }
            finally
            {
                Norrator.Settings.Register.Settings.bESTLinkAddress = address;
                Norrator.Settings.Register.Settings.bESTLinkPort = port;
                Norrator.Settings.Register.Settings.bESTLinkSecurityToken = token;
            }
        }

        [Fact]
        public void ServerAdditionalDataKeepsNumericTypes()
        {
            var server = new ServerInformation { Address = "10.0.0.1", Type = "LDAP" };
            server.AdditionalData["Port"] = new DradeVio.MIVIREN.bESTLink.Types.AdditionalDataItem(389);
            server.AdditionalData["Ratio"] = new DradeVio.MIVIREN.bESTLink.Types.AdditionalDataItem(1.5m);

            // The values are sent through ToServiceFormat and rebuilt. Assert.Equal then compares
            // them as objects, so 389 must come back as an int and 1.5m as a decimal, not as
            // another numeric type.
            var back = new ServerInformation(server.ToServiceFormat());

            Assert.Equal(389, back.AdditionalData["Port"].Value);
            Assert.Equal(1.5m, back.AdditionalData["Ratio"].Value);
        }
    }
}
