/*
 * Stores a Ricoh device's address, serial, web login and last install result, and wraps the
 * install and uninstall calls of the native Shared_MFPUtilities.dll. Install and Uninstall pass
 * the fixed properties-path key, protocol 3, the address and the web login to the native side,
 * with null in place of the serial. Install also sends the path of the Ricoh program under the
 * application root. The native return code is passed back unchanged.
 */
using System.Runtime.InteropServices;
using Norrator.Naming;

namespace Norrator.Settings.Client
{
    public class ClientSettingsRicoh
    {
        /// <summary>
        /// Passed as MFPPropertiesPath and Protocol on every native call.
        /// </summary>
        private const string PropertiesPath = "PROPERTIES_PATH";
        private const int Protocol = 3;

        private int clientId;
        /// <summary>
        /// Backs the Address property, so it holds whatever the caller sets as Address.
        /// </summary>
        private string modelName;
        private string serial;
        private string webUsername;
        private string webPassword;
        private string lastInstallResult;
        /// <summary>
        /// StdCall with every string marshalled as a UTF-16 pointer; the callback goes over as a
        /// function pointer, so the caller must keep that delegate alive for as long as native code
        /// may call it.
        /// </summary>
        [DllImport("Shared_MFPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Ricoh_Install
            ([MarshalAs(UnmanagedType.LPWStr)] string MFPPropertiesPath,
             int MFPProtocol,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelAddress,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelSerialNumber,
             [MarshalAs(UnmanagedType.LPWStr)] string WebUser,
             [MarshalAs(UnmanagedType.LPWStr)] string WebPassword,
             [MarshalAs(UnmanagedType.LPWStr)] string WebAppFilePath,
             [MarshalAs(UnmanagedType.LPWStr)] string errorMsg,
             [MarshalAs(UnmanagedType.FunctionPtr)] CallBack statusMessageFunction);
        [DllImport("Shared_MFPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Ricoh_Uninstall
            ([MarshalAs(UnmanagedType.LPWStr)] string MFPPropertiesPath,
             int MFPProtocol,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelAddress,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelSerialNumber,
             [MarshalAs(UnmanagedType.LPWStr)] string WebUser,
             [MarshalAs(UnmanagedType.LPWStr)] string WebPassword,
             [MarshalAs(UnmanagedType.LPWStr)] string errorMsg,
             [MarshalAs(UnmanagedType.FunctionPtr)] CallBack statusMessageFunction);

        public ClientSettingsRicoh()
        {
            clientId = 0;
            modelName = null;
            serial = null;
            // The web login defaults to "admin"/"webUser".
            webUsername = "admin";
            webPassword = "webUser";
            lastInstallResult = null;
        }
        public int ClientId
        {
            get { return clientId; }
        }
        internal void SetClientId(int value)
        {
            clientId = value;
        }
        public string Address
        {
            get { return modelName; }
            set { modelName = value; }
        }
        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        public string WebUsername
        {
            get { return webUsername; }
            set { webUsername = value; }
        }
        public string WebPassword
        {
            get { return webPassword; }
            set { webPassword = value; }
        }
        public string LastInstallResult
        {
            get { return lastInstallResult; }
            set { lastInstallResult = value; }
        }
        /// <summary>
        /// Builds WebAppFilePath from Path.ProgramFilesApplicationRoot (the Norrator.Naming type,
        /// not System.IO) plus a fixed relative path to the Ricoh executable; the stored Serial is
        /// not sent.
        /// </summary>
        public int Install(CallBack function, string errorMsg)
            => Ricoh_Install(
                PropertiesPath,
                Protocol,
                Address,
                null,
                WebUsername,
                WebPassword,
                Path.ProgramFilesApplicationRoot + @"\MFP\Ricoh\eSCL-WSD-RICOH.exe",
                errorMsg,
                function);
        /// <summary>
        /// Sends the same arguments as Install without the program path.
        /// </summary>
        public int Uninstall(CallBack function, string errorMsg)
            => Ricoh_Uninstall(
                PropertiesPath,
                Protocol,
                Address,
                null,
                WebUsername,
                WebPassword,
                errorMsg,
                function);
    }
}
