/*
 * Checks a Windows username and password. For the local machine it calls LogonUser. For any other
 * server it opens a connection to "\\server" with the credentials and closes it straight away. The
 * method reports success as a bool, and on failure LastError holds the native error code or the
 * exception message.
 */
using System;
using System.Runtime.InteropServices;

namespace Norrator.Settings.SSO
{
    public partial class Windows
    {
        #region API

        [DllImport("advapi32.dll")]
        public static extern bool LogonUser(string userName, string domainName, string password, int LogonType, int LogonProvider, ref IntPtr phToken);

        /// <summary>
        /// With SetLastError off, failure is read from the returned code, which ValidateCredentials
        /// stores.
        /// </summary>
        [DllImport("mpr.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = false)]
        private static extern int WNetAddConnection2(ref NETRESOURCE netResource, string password, string username, int flags);

        [DllImport("mpr.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int WNetCancelConnection2(string name, uint flags, int force);

        #endregion

        #region Struct

        /// <summary>
        /// Sequential Unicode layout makes the struct match the native resource record, so the
        /// field order must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private struct NETRESOURCE
        {
            public ResourceScope dwScope;
            public ResourceType dwType;
            public ResourceDisplaytype dwDisplayType;
            public ResourceUsage dwUsage;
            public String lpLocalName;
            public String lpRemoteName;
            public String lpComment;
            public String lpProvider;
        }

        #endregion

        public bool ValidateCredentials(string server, string username, string password)
        {
            try
            {
                // Names are lowercased before comparing, so "LOCALHOST" or this machine's name in
                // any case takes the local logon path. Any other name or address goes over the
                // network.
                if ((server.ToLower() == "localhost") || (server.ToLower() == "127.0.0.1") || (server.ToLower() == Environment.MachineName.ToLower()))
                {
                    IntPtr token = IntPtr.Zero;
                    bool retVal = LogonUser(username, String.Empty, password, 3, 0, ref token);
                    return retVal;
                }

                NETRESOURCE resource = new NETRESOURCE();

                resource.dwType = default(ResourceType);
                resource.lpLocalName = null;
                resource.lpRemoteName = @"\\" + server;

                // No local name is set, so no drive letter is mapped. Any non-zero return is a
                // failure code.
                int error = WNetAddConnection2(ref resource, password, username, 0);
                if (error != 0)
                {
                    LastError = error.ToString();
                    return false;
                }

                // The test connection is dropped at once with force set, and its result is ignored
                // because success is already known.
                WNetCancelConnection2(@"\\" + server, 0, 1);

                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }

        public string LastError { get; set; }
    }
}
