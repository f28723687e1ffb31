/*
 * Stores a Samsung device's address, model, serial, web login, last install result and two flags,
 * and wraps native install, uninstall, reboot and RPAR request calls from Shared_MFPUtilities.dll.
 * The WebClient flag picks which app is sent, WEB_PLATFORM_APP or WEB_APP, and its package file,
 * and when set, install first sends the server IP and port through the RPAR call. Every wrapper
 * sends null for the serial and hands back the native return code.
 */
using System.Runtime.InteropServices;
using Norrator.Naming;

namespace Norrator.Settings.Client
{
    public class ClientSettingsSamsung
    {
        private const string PropertiesPath = "PROPERTIES_PATH";
        /// <summary>
        /// Install and Uninstall send one of these two names as AppName, picked by WebClient.
        /// </summary>
        private const string WebPlatformAppName = "WEB_PLATFORM_APP";
        private const string WebAppName = "WEB_APP";

        private int clientId;
        private string address;
        private string modelName;
        private string serial;
        private string webUsername;
        private string webPassword;
        private string lastInstallResult;
        private bool webClient;
        private bool smartUx;

        /// <summary>
        /// StdCall with every string marshalled as a UTF-16 pointer; the callback delegate must
        /// outlive the native call that may invoke it.
        /// </summary>
        [DllImport("Shared_MFPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Samsung_Install
            ([MarshalAs(UnmanagedType.LPWStr)] string MFPPropertiesPath,
             [MarshalAs(UnmanagedType.LPWStr)] string AppName,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelAddress,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelSerialNumber,
             [MarshalAs(UnmanagedType.LPWStr)] string WebUser,
             [MarshalAs(UnmanagedType.LPWStr)] string WebPassword,
             [MarshalAs(UnmanagedType.LPWStr)] string WebAppFilePath,
             [MarshalAs(UnmanagedType.LPWStr)] string errorMsg,
             [MarshalAs(UnmanagedType.FunctionPtr)] CallBack statusMessageFunction);
        [DllImport("Shared_MFPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Samsung_Uninstall
            ([MarshalAs(UnmanagedType.LPWStr)] string MFPPropertiesPath,
             [MarshalAs(UnmanagedType.LPWStr)] string AppName,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelAddress,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelSerialNumber,
             [MarshalAs(UnmanagedType.LPWStr)] string WebUser,
             [MarshalAs(UnmanagedType.LPWStr)] string WebPassword,
             [MarshalAs(UnmanagedType.LPWStr)] string errorMsg,
             [MarshalAs(UnmanagedType.FunctionPtr)] CallBack statusMessageFunction);
        [DllImport("Shared_MFPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Samsung_Reboot
            ([MarshalAs(UnmanagedType.LPWStr)] string MFPPropertiesPath,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelAddress,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelSerialNumber,
             [MarshalAs(UnmanagedType.LPWStr)] string WebUser,
             [MarshalAs(UnmanagedType.LPWStr)] string WebPassword,
             [MarshalAs(UnmanagedType.LPWStr)] string errorMsg,
             [MarshalAs(UnmanagedType.FunctionPtr)] CallBack statusMessageFunction);
        /// <summary>
        /// Takes the device address plus the server IP and port as strings, with no web login.
        /// </summary>
        [DllImport("Shared_MFPUtilities.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Samsung_Web_RequestRPAR
            ([MarshalAs(UnmanagedType.LPWStr)] string MFPPropertiesPath,
             [MarshalAs(UnmanagedType.LPWStr)] string MFPModelAddress,
             [MarshalAs(UnmanagedType.LPWStr)] string ServerIp,
             [MarshalAs(UnmanagedType.LPWStr)] string ServerPort,
             [MarshalAs(UnmanagedType.LPWStr)] string errorMsg,
             [MarshalAs(UnmanagedType.FunctionPtr)] CallBack statusMessageFunction);

        public ClientSettingsSamsung()
        {
            clientId = 0;
            address = null;
            modelName = null;
            serial = null;
            webUsername = "admin";
            // The web user defaults to "admin" with an empty password.
            webPassword = string.Empty;
            lastInstallResult = null;
            WebClient = false;
            SmartUX = false;
        }

        public bool WebClient
        {
            get { return webClient; }
            set { webClient = value; }
        }

        public bool SmartUX
        {
            get { return smartUx; }
            set { smartUx = value; }
        }

        public int ClientId
        {
            get
            {
                return clientId;
            }
        }

        internal void SetClientId(int value)
        {
            clientId = value;
        }

        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }

        public string ModelName
        {
            get
            {
                return modelName;
            }
            set
            {
                modelName = value;
            }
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
        /// When WebClient is set, the RPAR request runs first and any nonzero code is returned at
        /// once without installing; for example, an RPAR result of 5 makes this return 5. With RPAR
        /// at 0, or WebClient off, the install result is returned instead.
        /// </summary>
        public int __REMOVEDInstall(CallBack function, string errorMsg, string serverIp, string serverPort)
        {
            // Starts at 0 and is only set by the RPAR branch; the install path returns its own
            // result directly.
            int result = 0;

            if(WebClient)
            {
                result = Samsung_Web_RequestRPAR(PropertiesPath, address, serverIp, serverPort, errorMsg, function);
                if(result != 0)
                    return result;
            }

            // With WebClient on this sends WEB_PLATFORM_APP and MFP_Web_Platform.app, otherwise
            // WEB_APP and MFP_Web.app, both under Path.ProgramFilesApplicationRoot; the address
            // comes from the field and the serial is sent as null.
            return Samsung_Install(
                PropertiesPath,
                WebClient ? WebPlatformAppName : WebAppName,
                address,
                null,
                WebUsername,
                WebPassword,
                Path.ProgramFilesApplicationRoot + (WebClient ? @"\MFP\Samsung\MFP_Web_Platform.app" : @"\MFP\Samsung\MFP_Web.app"),
                errorMsg,
                function);
        }

        /// <summary>
        /// Passes the same app name as Install, chosen by the WebClient setting.
        /// </summary>
        public int __REMOVEDUninstall(CallBack function, string errorMsg)
        {
            // No RPAR step here: the uninstall call is made directly, and its code is returned.
            return Samsung_Uninstall(
                PropertiesPath,
                WebClient ? WebPlatformAppName : WebAppName,
                address,
                null,
                WebUsername,
                WebPassword,
                errorMsg,
                function);
        }

        /// <summary>
        /// Sends the address and web login with no app name and a null serial, and returns the
        /// native code as is.
        /// </summary>
        public int Reboot(CallBack function, string errorMsg)
        {
            return Samsung_Reboot(
                PropertiesPath,
                address,
                null,
				WebUsername,
				WebPassword,
                errorMsg,
                function);
        }
    }
}
