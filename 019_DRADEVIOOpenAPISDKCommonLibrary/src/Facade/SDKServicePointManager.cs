/*
 * Provides process-wide SDK settings through a static class. Its six setting objects are created
 * once, when the type is first used, and returned by get-only properties. Callers change settings
 * by editing those shared objects, so a change made in one place is seen everywhere in the same
 * application domain. ApplicationSettingInfo.Save, for example, reads
 * ApplicationRegistration.OutputDirectory.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    #region ApplicationRegistration
    public class ApplicationRegistrationSetting
    {
        private bool m_OutputXmlFile;
        private string m_OutputDirectory;

        public ApplicationRegistrationSetting()
        {
            m_OutputXmlFile = false;
            // The default output folder is the application domain's base directory, and XML output
            // starts switched off.
            m_OutputDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
        }

        public bool OutputXmlFile
        {
            get
            {
                return m_OutputXmlFile;
            }
            set
            {
                m_OutputXmlFile = value;
            }
        }
        public string OutputDirectory
        {
            get
            {
                return m_OutputDirectory;
            }
            set
            {
                m_OutputDirectory = value;
            }
        }
    }
    #endregion

    public static class SDKServicePointManager
    {
        private static OpenAPIVersionSetting s_OpenAPIVersion = new OpenAPIVersionSetting();
        private static OpenAPIAuthenticationSetting s_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
        /// <summary>
        /// The log setting is created with the fixed name "openapi.log.config" during static
        /// initialization.
        /// </summary>
        private static SDKLogSetting s_Log = new SDKLogSetting("openapi.log.config");
        private static ClientDefaultSetting s_Client = new ClientDefaultSetting();
        private static ServerDefaultSetting s_Server = new ServerDefaultSetting();
        private static ApplicationRegistrationSetting s_ApplicationRegistration = new ApplicationRegistrationSetting();

        public static OpenAPIVersionSetting OpenAPIVersion
        {
            get
            {
                return s_OpenAPIVersion;
            }
        }
        public static OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get
            {
                return s_OpenAPIAuthentication;
            }
        }
        public static SDKLogSetting Log
        {
            get
            {
                return s_Log;
            }
        }
        public static ClientDefaultSetting Client
        {
            get
            {
                return s_Client;
            }
        }
        public static ServerDefaultSetting Server
        {
            get
            {
                return s_Server;
            }
        }
        /// <summary>
        /// Returns the same ApplicationRegistrationSetting every time, so assigning OutputDirectory
        /// on it changes where every later Save writes.
        /// </summary>
        public static ApplicationRegistrationSetting ApplicationRegistration
        {
            get
            {
                return s_ApplicationRegistration;
            }
        }
    }
}
