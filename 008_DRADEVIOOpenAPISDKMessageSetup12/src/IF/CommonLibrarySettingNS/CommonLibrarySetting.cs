using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// CommonLibrarySetting
    /// </summary>
    public class CommonLibrarySetting : CommonLibrary.IF.DataModelsBase
    {
        private LogInfo m_LogInfo;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public CommonLibrarySetting()
        {
            m_LogInfo = null;
        }

        /// <summary>
        /// LogInfo
        /// </summary>
        public LogInfo LogInfo
        {
            get { return this.m_LogInfo; }
            set { this.m_LogInfo = value; }
        }
    }
}
