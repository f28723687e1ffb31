using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Keeps one SetupClient per address string for the whole process. Keys are exact strings, so
    /// two spellings of the same host get separate clients.
    /// </summary>
    static class SetupClientManager
    {
        private static Dictionary<string, SetupClient> s_Clients;

        static SetupClientManager()
        {
            s_Clients = new Dictionary<string, SetupClient>();
        }

        /// <summary>
        /// Create new or Get sequence client client.
        /// </summary>
        /// <param name="ipAddress">The host ip adress</param>
        /// <returns>The sequence client instance</returns>
        public static SetupClient GetSetupClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }
            lock (s_Clients)
            {
                if (s_Clients.ContainsKey(ipAddress))
                {
                    return s_Clients[ipAddress];
                }
                SetupClient wsClient = CreateSetupClient(ipAddress);
                Add(wsClient);
                return wsClient;
            }
        }

        /// <summary>
        /// Add a sequence client client.
        /// </summary>
        /// <param name="client">A client, it may be created by user, but not be added</param>
        internal static void Add(SetupClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }
            lock (s_Clients)
            {
                s_Clients.Add(client.IPAddress, client);
            }
        }

        /// <summary>
        /// Create a new sequence client client (must be added)
        /// </summary>
        /// <param name="ipAddress">The host ip adress</param>
        /// <returns>A SetupClient Object</returns>
        internal static SetupClient CreateSetupClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }
            return new SetupClient(ipAddress);
        }
    }
}
