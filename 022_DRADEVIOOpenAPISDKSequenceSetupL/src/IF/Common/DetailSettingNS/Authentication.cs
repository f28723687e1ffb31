using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication request data set
    /// </summary>
    public class Authentication
    {
        #region Protected member variables
        /// <summary>
        /// Login protocol setting
        /// </summary>
        private AuthenticationOpenAPIProtocolSetting m_AuthenticationOpenAPIProtocolSetting;
        /// <summary>
        /// Authentication method
        /// </summary>
        private AuthenticationFunction m_AuthenticationFunction;
        /// <summary>
        /// Language code
        /// </summary>
        private string m_Langcode;
        /// <summary>
        /// Authentication operation panel input data structure
        /// </summary>
        private AuthenticationControlList m_AuthenticationControlList;
        /// <summary>
        /// Control status information data structure
        /// </summary>
        private ControlStateList m_ControlStateList;
        /// <summary>
        /// Operation panel SCREEN tag information data structure
        /// </summary>
        private Screen m_Screen;
        /// <summary>
        /// Operation panel CONTROL tag information data structure
        /// </summary>
        private ScreenPartsList m_ScreenPartsList;
        /// <summary>
        /// Counter management setting
        /// </summary>
        private CounterManagementSetting m_CounterManagementSetting;
        /// <summary>
        /// Counter restriction settings
        /// </summary>
        private CounterLimitSetting m_CounterLimitSetting;
        /// <summary>
        /// External authentication device individual information
        /// </summary>
        private ExtAuthDeviceReadData m_ExtAuthDeviceReadData;
        /// <summary>
        /// Heartbeat settings
        /// </summary>
        private HeartBeatSetting m_HeartBeatSetting;
        /// <summary>
        /// Cache function settings
        /// </summary>
        private CacheFunction m_CacheFunction;
        /// <summary>
        /// Logout notification settings
        /// </summary>
        private string m_LogoutNotificationSetting;
        /// <summary>
        /// Administrator privilege login use setting
        /// </summary>
        private AdminPrivilegeLoginUseSetting m_AdminPrivilegeLoginUseSetting;
        #endregion

        #region Properties

        /// <summary>
        ///  Get and set the Login protocol setting.
        ///  Corresponds to the "/AuthenticationOpenAPIProtocolSetting" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting AuthenticationOpenAPIProtocolSetting
        {
            get { return m_AuthenticationOpenAPIProtocolSetting; }
            set { m_AuthenticationOpenAPIProtocolSetting = value; }
        }

        /// <summary>
        ///  Get and set the Authentication method.
        ///  Corresponds to the "/AuthenticationFunction" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public AuthenticationFunction AuthenticationFunction
        {
            get { return m_AuthenticationFunction; }
            set { m_AuthenticationFunction = value; }
        }

        /// <summary>
        ///  Get and set the Language code.
        ///  Corresponds to the "/Langcode" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public string Langcode
        {
            get { return m_Langcode; }
            set { m_Langcode = value; }
        }

        /// <summary>
        ///  Get and set the Authentication operation panel input data structure.
        ///  Corresponds to the "/AuthenticationControlList" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public AuthenticationControlList AuthenticationControlList
        {
            get { return m_AuthenticationControlList; }
            set { m_AuthenticationControlList = value; }
        }

        /// <summary>
        ///  Get and set the Control status information data structure.
        ///  Corresponds to the "/ControlStateList" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public ControlStateList ControlStateList
        {
            get { return m_ControlStateList; }
            set { m_ControlStateList = value; }
        }

        /// <summary>
        ///  Get and set the Operation panel SCREEN tag information data structure.
        ///  Corresponds to the "/Screen" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        ///  Get and set the Operation panel CONTROL tag information data structure.
        ///  Corresponds to the "/ScreenPartsList" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public ScreenPartsList ScreenPartsList
        {
            get { return m_ScreenPartsList; }
            set { m_ScreenPartsList = value; }
        }

        /// <summary>
        ///  Get and set the Counter management setting.
        ///  Corresponds to the "/CounterManagementSetting" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public CounterManagementSetting CounterManagementSetting
        {
            get { return m_CounterManagementSetting; }
            set { m_CounterManagementSetting = value; }
        }

        /// <summary>
        ///  Get and set the Counter restriction settings.
        ///  Corresponds to the "/CounterLimitSetting" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public CounterLimitSetting CounterLimitSetting
        {
            get { return m_CounterLimitSetting; }
            set { m_CounterLimitSetting = value; }
        }

        /// <summary>
        ///  Get and set the External authentication device individual information.
        ///  Corresponds to the "/ExtAuthDeviceReadData" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public ExtAuthDeviceReadData ExtAuthDeviceReadData
        {
            get { return m_ExtAuthDeviceReadData; }
            set { m_ExtAuthDeviceReadData = value; }
        }

        /// <summary>
        ///  Get and set the Heartbeat settings.
        ///  Corresponds to the "/HeartBeatSetting" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public HeartBeatSetting HeartBeatSetting
        {
            get { return m_HeartBeatSetting; }
            set { m_HeartBeatSetting = value; }
        }

        /// <summary>
        ///  Get and set the Cache function settings.
        ///  Corresponds to the "/CacheFunction" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public CacheFunction CacheFunction
        {
            get { return m_CacheFunction; }
            set { m_CacheFunction = value; }
        }

        /// <summary>
        ///  Get and set the Logout notification setting.
        ///  Corresponds to the "/LogoutNotificationSetting" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public string LogoutNotificationSetting
        {
            get { return m_LogoutNotificationSetting; }
            set { m_LogoutNotificationSetting = value; }
        }

        /// <summary>
        ///  Get and set the Administrator privilege login use setting.
        ///  Corresponds to the "/AdminPrivilegeLoginUseSetting" element in the XML data of the CS-Authentication-SetupPerformRequest screen.
        /// </summary>
        public AdminPrivilegeLoginUseSetting AdminPrivilegeLoginUseSetting
        {
            get { return m_AdminPrivilegeLoginUseSetting; }
            set { m_AdminPrivilegeLoginUseSetting = value; }
        }
        #endregion

        /// <summary>
        /// consructor
        /// </summary>
        public Authentication()
        {
            // Every reference member starts as null here, and Clone and Equals treat a null member
            // as "not set" rather than failing. m_Langcode and m_LogoutNotificationSetting are not
            // assigned, so they keep the default null for a string field.
            m_AuthenticationOpenAPIProtocolSetting = null;
            m_AuthenticationFunction = null;
            m_AuthenticationControlList = null;
            m_ControlStateList = null;
            m_Screen = null;
            m_ScreenPartsList = null;
            m_CounterManagementSetting = null;
            m_CounterLimitSetting = null;
            m_ExtAuthDeviceReadData = null;
            m_HeartBeatSetting = null;
            m_CacheFunction = null;
            m_AdminPrivilegeLoginUseSetting = null;
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="authenticationOpenAPIProtocolSetting">Login protocol setting</param>
        /// <param name="authenticationFunction">Authentication method</param>
        /// <param name="langcode">Language code</param>
        /// <param name="authenticationControlList">Authentication operation panel input data structure</param>
        /// <param name="controlStateList">Control status information data structure</param>
        /// <param name="screen">Operation panel SCREEN tag information data structure</param>
        /// <param name="screenPartsList">Operation panel CONTROL tag information data structure</param>
        /// <param name="counterManagementSetting">Counter management setting</param>
        /// <param name="counterLimitSetting">Counter restriction settings</param>
        public Authentication(AuthenticationOpenAPIProtocolSetting authenticationOpenAPIProtocolSetting, AuthenticationFunction authenticationFunction, string langcode, AuthenticationControlList authenticationControlList, ControlStateList controlStateList, Screen screen, ScreenPartsList screenPartsList, CounterManagementSetting counterManagementSetting, CounterLimitSetting counterLimitSetting)
        {
            // This overload leaves ExtAuthDeviceReadData, HeartBeatSetting, CacheFunction,
            // LogoutNotificationSetting and AdminPrivilegeLoginUseSetting null. Set them through
            // their properties afterwards if the request needs them.
            m_AuthenticationOpenAPIProtocolSetting = authenticationOpenAPIProtocolSetting;
            m_AuthenticationFunction = authenticationFunction;
            m_Langcode = langcode;
            m_AuthenticationControlList = authenticationControlList;
            m_ControlStateList = controlStateList;
            m_Screen = screen;
            m_ScreenPartsList = screenPartsList;
            m_CounterManagementSetting = counterManagementSetting;
            m_CounterLimitSetting = counterLimitSetting;
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="authenticationOpenAPIProtocolSetting">Login protocol setting</param>
        /// <param name="authenticationFunction">Authentication method</param>
        /// <param name="langcode">Language code</param>
        /// <param name="authenticationControlList">Authentication operation panel input data structure</param>
        /// <param name="controlStateList">Control status information data structure</param>
        /// <param name="screen">Operation panel SCREEN tag information data structure</param>
        /// <param name="screenPartsList">Operation panel CONTROL tag information data structure</param>
        /// <param name="counterManagementSetting">Counter management setting</param>
        /// <param name="counterLimitSetting">Counter restriction settings</param>
        /// <param name="heartBeatSetting">Heartbeat settings</param>
        public Authentication(AuthenticationOpenAPIProtocolSetting authenticationOpenAPIProtocolSetting, AuthenticationFunction authenticationFunction, string langcode, AuthenticationControlList authenticationControlList, ControlStateList controlStateList, Screen screen, ScreenPartsList screenPartsList, CounterManagementSetting counterManagementSetting, CounterLimitSetting counterLimitSetting, HeartBeatSetting heartBeatSetting)
        {
            // This adds HeartBeatSetting to the previous overload. ExtAuthDeviceReadData,
            // CacheFunction, LogoutNotificationSetting and AdminPrivilegeLoginUseSetting stay
            // null.
            m_AuthenticationOpenAPIProtocolSetting = authenticationOpenAPIProtocolSetting;
            m_AuthenticationFunction = authenticationFunction;
            m_Langcode = langcode;
            m_AuthenticationControlList = authenticationControlList;
            m_ControlStateList = controlStateList;
            m_Screen = screen;
            m_ScreenPartsList = screenPartsList;
            m_CounterManagementSetting = counterManagementSetting;
            m_CounterLimitSetting = counterLimitSetting;
            m_HeartBeatSetting = heartBeatSetting;
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="authenticationOpenAPIProtocolSetting">Login protocol setting</param>
        /// <param name="authenticationFunction">Authentication method</param>
        /// <param name="langcode">Language code</param>
        /// <param name="authenticationControlList">Authentication operation panel input data structure</param>
        /// <param name="controlStateList">Control status information data structure</param>
        /// <param name="screen">Operation panel SCREEN tag information data structure</param>
        /// <param name="screenPartsList">Operation panel CONTROL tag information data structure</param>
        /// <param name="counterManagementSetting">Counter management setting</param>
        /// <param name="counterLimitSetting">Counter restriction settings</param>
        /// <param name="heartBeatSetting">Heartbeat settings</param>
        /// <param name="cacheFunction">Cache function settings</param>
        public Authentication(AuthenticationOpenAPIProtocolSetting authenticationOpenAPIProtocolSetting, AuthenticationFunction authenticationFunction, string langcode, AuthenticationControlList authenticationControlList, ControlStateList controlStateList, Screen screen, ScreenPartsList screenPartsList, CounterManagementSetting counterManagementSetting, CounterLimitSetting counterLimitSetting, HeartBeatSetting heartBeatSetting, CacheFunction cacheFunction)
        {
            // This adds CacheFunction to the previous overload. ExtAuthDeviceReadData,
            // LogoutNotificationSetting and AdminPrivilegeLoginUseSetting stay null.
            m_AuthenticationOpenAPIProtocolSetting = authenticationOpenAPIProtocolSetting;
            m_AuthenticationFunction = authenticationFunction;
            m_Langcode = langcode;
            m_AuthenticationControlList = authenticationControlList;
            m_ControlStateList = controlStateList;
            m_Screen = screen;
            m_ScreenPartsList = screenPartsList;
            m_CounterManagementSetting = counterManagementSetting;
            m_CounterLimitSetting = counterLimitSetting;
            m_HeartBeatSetting = heartBeatSetting;
            m_CacheFunction = cacheFunction;
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="authenticationOpenAPIProtocolSetting">Login protocol setting</param>
        /// <param name="authenticationFunction">Authentication method</param>
        /// <param name="langcode">Language code</param>
        /// <param name="authenticationControlList">Authentication operation panel input data structure</param>
        /// <param name="controlStateList">Control status information data structure</param>
        /// <param name="screen">Operation panel SCREEN tag information data structure</param>
        /// <param name="screenPartsList">Operation panel CONTROL tag information data structure</param>
        /// <param name="counterManagementSetting">Counter management setting</param>
        /// <param name="counterLimitSetting">Counter restriction settings</param>
        /// <param name="heartBeatSetting">Heartbeat settings</param>
        /// <param name="cacheFunction">Cache function settings</param>
        /// <param name="logoutNotificationSetting">Logout notification setting</param>
        public Authentication(AuthenticationOpenAPIProtocolSetting authenticationOpenAPIProtocolSetting, AuthenticationFunction authenticationFunction, string langcode, AuthenticationControlList authenticationControlList, ControlStateList controlStateList, Screen screen, ScreenPartsList screenPartsList, CounterManagementSetting counterManagementSetting, CounterLimitSetting counterLimitSetting, HeartBeatSetting heartBeatSetting, CacheFunction cacheFunction, string logoutNotificationSetting)
        {
            // This adds LogoutNotificationSetting to the previous overload. ExtAuthDeviceReadData
            // and AdminPrivilegeLoginUseSetting stay null.
            m_AuthenticationOpenAPIProtocolSetting = authenticationOpenAPIProtocolSetting;
            m_AuthenticationFunction = authenticationFunction;
            m_Langcode = langcode;
            m_AuthenticationControlList = authenticationControlList;
            m_ControlStateList = controlStateList;
            m_Screen = screen;
            m_ScreenPartsList = screenPartsList;
            m_CounterManagementSetting = counterManagementSetting;
            m_CounterLimitSetting = counterLimitSetting;
            m_HeartBeatSetting = heartBeatSetting;
            m_CacheFunction = cacheFunction;
            m_LogoutNotificationSetting = logoutNotificationSetting;
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="authenticationOpenAPIProtocolSetting">Login protocol setting</param>
        /// <param name="authenticationFunction">Authentication method</param>
        /// <param name="langcode">Language code</param>
        /// <param name="authenticationControlList">Authentication operation panel input data structure</param>
        /// <param name="controlStateList">Control status information data structure</param>
        /// <param name="screen">Operation panel SCREEN tag information data structure</param>
        /// <param name="screenPartsList">Operation panel CONTROL tag information data structure</param>
        /// <param name="counterManagementSetting">Counter management setting</param>
        /// <param name="counterLimitSetting">Counter restriction settings</param>
        /// <param name="heartBeatSetting">Heartbeat settings</param>
        /// <param name="cacheFunction">Cache function settings</param>
        /// <param name="logoutNotificationSetting">Logout notification setting</param>
        /// <param name="adminPrivilegeLoginUseSetting">Administrator privilege login use setting</param>
        public Authentication(AuthenticationOpenAPIProtocolSetting authenticationOpenAPIProtocolSetting, AuthenticationFunction authenticationFunction, string langcode, AuthenticationControlList authenticationControlList, ControlStateList controlStateList, Screen screen, ScreenPartsList screenPartsList, CounterManagementSetting counterManagementSetting, CounterLimitSetting counterLimitSetting, HeartBeatSetting heartBeatSetting, CacheFunction cacheFunction, string logoutNotificationSetting, AdminPrivilegeLoginUseSetting adminPrivilegeLoginUseSetting)
        {
            // The arguments are stored by reference, so later changes the caller makes to these
            // objects show through in this instance. ExtAuthDeviceReadData has no constructor
            // parameter in any overload and can only be set through its property.
            m_AuthenticationOpenAPIProtocolSetting = authenticationOpenAPIProtocolSetting;
            m_AuthenticationFunction = authenticationFunction;
            m_Langcode = langcode;
            m_AuthenticationControlList = authenticationControlList;
            m_ControlStateList = controlStateList;
            m_Screen = screen;
            m_ScreenPartsList = screenPartsList;
            m_CounterManagementSetting = counterManagementSetting;
            m_CounterLimitSetting = counterLimitSetting;
            m_HeartBeatSetting = heartBeatSetting;
            m_CacheFunction = cacheFunction;
            m_LogoutNotificationSetting = logoutNotificationSetting;
            m_AdminPrivilegeLoginUseSetting = adminPrivilegeLoginUseSetting;
        }

        /// <summary>
        /// Perform a clone
        /// </summary>
        /// <returns>Copy result</returns>
        public Authentication Clone()
        {
            // Each non-null member is copied with its own Clone, so the new object shares no
            // nested objects with this one. A null member stays null in the copy instead of
            // becoming an empty object.
            Authentication newData = new Authentication();

            if (m_AuthenticationOpenAPIProtocolSetting != null) newData.AuthenticationOpenAPIProtocolSetting = m_AuthenticationOpenAPIProtocolSetting.Clone();
            if (m_AuthenticationFunction != null) newData.AuthenticationFunction = m_AuthenticationFunction.Clone();
            // Strings are immutable, so assigning the same reference is enough to copy Langcode
            // and LogoutNotificationSetting.
            newData.Langcode = m_Langcode;
            if (m_AuthenticationControlList != null) newData.AuthenticationControlList = m_AuthenticationControlList.Clone();
            if (m_ControlStateList != null) newData.ControlStateList = m_ControlStateList.Clone();
            if (m_Screen != null) newData.Screen = m_Screen.Clone();
            if (m_ScreenPartsList != null) newData.ScreenPartsList = m_ScreenPartsList.Clone();
            if (m_CounterManagementSetting != null) newData.CounterManagementSetting = m_CounterManagementSetting.Clone();
            if (m_CounterLimitSetting != null) newData.CounterLimitSetting = m_CounterLimitSetting.Clone();
            if (m_ExtAuthDeviceReadData != null) newData.ExtAuthDeviceReadData = m_ExtAuthDeviceReadData.Clone();
            if (m_HeartBeatSetting != null) newData.HeartBeatSetting = m_HeartBeatSetting.Clone();
            if (m_CacheFunction != null) newData.CacheFunction = m_CacheFunction.Clone();
            newData.LogoutNotificationSetting = m_LogoutNotificationSetting;
            if (m_AdminPrivilegeLoginUseSetting != null) newData.AdminPrivilegeLoginUseSetting = m_AdminPrivilegeLoginUseSetting.Clone();

            return newData;
        }

        /// <summary>
        /// Execute content comparison
        /// </summary>
        /// <param name="obj">Compare this object's content and the target object's content</param>
        /// <returns>Comparison results</returns>
        public bool Equals(Authentication obj)
        {
            // This method overloads Equals rather than overriding object.Equals, so collections
            // and object.Equals calls do not use it, and GetHashCode is unchanged.
            if (obj == null) return false;
            // Each member follows the same rule: two nulls count as equal, null against non-null
            // is unequal, and otherwise the member's own Equals decides. A new member needs the
            // same three checks here and a matching line in Clone.
            if (m_AuthenticationOpenAPIProtocolSetting == null && obj.AuthenticationOpenAPIProtocolSetting != null) return false;
            if (m_AuthenticationOpenAPIProtocolSetting != null && obj.AuthenticationOpenAPIProtocolSetting == null) return false;
            if (m_AuthenticationOpenAPIProtocolSetting != null && obj.AuthenticationOpenAPIProtocolSetting != null)
            {
                if (!obj.AuthenticationOpenAPIProtocolSetting.Equals(m_AuthenticationOpenAPIProtocolSetting)) return false;
            }

            if (m_AuthenticationFunction == null && obj.AuthenticationFunction != null) return false;
            if (m_AuthenticationFunction != null && obj.AuthenticationFunction == null) return false;
            if (m_AuthenticationFunction != null && obj.AuthenticationFunction != null)
            {
                if (!obj.AuthenticationFunction.Equals(m_AuthenticationFunction)) return false;
            }

            if (m_Langcode == null && obj.Langcode != null) return false;
            if (m_Langcode != null && obj.Langcode == null) return false;
            if (m_Langcode != null && obj.Langcode != null)
            {
                // string.Equals is an ordinal, case-sensitive comparison, so "en" and "EN" count
                // as different language codes.
                if (!obj.Langcode.Equals(m_Langcode)) return false;
            }

            if (m_AuthenticationControlList == null && obj.AuthenticationControlList != null) return false;
            if (m_AuthenticationControlList != null && obj.AuthenticationControlList == null) return false;
            if (m_AuthenticationControlList != null && obj.AuthenticationControlList != null)
            {
                if (!obj.AuthenticationControlList.Equals(m_AuthenticationControlList)) return false;
            }

            if (m_ControlStateList == null && obj.ControlStateList != null) return false;
            if (m_ControlStateList != null && obj.ControlStateList == null) return false;
            if (m_ControlStateList != null && obj.ControlStateList != null)
            {
                if (!obj.ControlStateList.Equals(m_ControlStateList)) return false;
            }

            if (m_Screen == null && obj.Screen != null) return false;
            if (m_Screen != null && obj.Screen == null) return false;
            if (m_Screen != null && obj.Screen != null)
            {
                if (!obj.Screen.Equals(m_Screen)) return false;
            }

            if (m_ScreenPartsList == null && obj.ScreenPartsList != null) return false;
            if (m_ScreenPartsList != null && obj.ScreenPartsList == null) return false;
            if (m_ScreenPartsList != null && obj.ScreenPartsList != null)
            {
                if (!obj.ScreenPartsList.Equals(m_ScreenPartsList)) return false;
            }

            if (m_CounterManagementSetting == null && obj.CounterManagementSetting != null) return false;
            if (m_CounterManagementSetting != null && obj.CounterManagementSetting == null) return false;
            if (m_CounterManagementSetting != null && obj.CounterManagementSetting != null)
            {
                if (!obj.CounterManagementSetting.Equals(m_CounterManagementSetting)) return false;
            }

            if (m_CounterLimitSetting == null && obj.CounterLimitSetting != null) return false;
            if (m_CounterLimitSetting != null && obj.CounterLimitSetting == null) return false;
            if (m_CounterLimitSetting != null && obj.CounterLimitSetting != null)
            {
                if (!obj.CounterLimitSetting.Equals(m_CounterLimitSetting)) return false;
            }

            if (m_ExtAuthDeviceReadData == null && obj.ExtAuthDeviceReadData != null) return false;
            if (m_ExtAuthDeviceReadData != null && obj.ExtAuthDeviceReadData == null) return false;
            if (m_ExtAuthDeviceReadData != null && obj.ExtAuthDeviceReadData != null)
            {
                if (!obj.ExtAuthDeviceReadData.Equals(m_ExtAuthDeviceReadData)) return false;
            }

            if (m_HeartBeatSetting == null && obj.HeartBeatSetting != null) return false;
            if (m_HeartBeatSetting != null && obj.HeartBeatSetting == null) return false;
            if (m_HeartBeatSetting != null && obj.HeartBeatSetting != null)
            {
                if (!obj.HeartBeatSetting.Equals(m_HeartBeatSetting)) return false;
            }

            if (m_CacheFunction == null && obj.CacheFunction != null) return false;
            if (m_CacheFunction != null && obj.CacheFunction == null) return false;
            if (m_CacheFunction != null && obj.CacheFunction != null)
            {
                if (!obj.CacheFunction.Equals(m_CacheFunction)) return false;
            }

            if (m_LogoutNotificationSetting == null && obj.LogoutNotificationSetting != null) return false;
            if (m_LogoutNotificationSetting != null && obj.LogoutNotificationSetting == null) return false;
            if (m_LogoutNotificationSetting != null && obj.LogoutNotificationSetting != null)
            {
                if (!obj.LogoutNotificationSetting.Equals(m_LogoutNotificationSetting)) return false;
            }

            if (m_AdminPrivilegeLoginUseSetting == null && obj.AdminPrivilegeLoginUseSetting != null) return false;
            if (m_AdminPrivilegeLoginUseSetting != null && obj.AdminPrivilegeLoginUseSetting == null) return false;
            if (m_AdminPrivilegeLoginUseSetting != null && obj.AdminPrivilegeLoginUseSetting != null)
            {
                if (!obj.AdminPrivilegeLoginUseSetting.Equals(m_AdminPrivilegeLoginUseSetting)) return false;
            }
            return true;
        }
    }
}
