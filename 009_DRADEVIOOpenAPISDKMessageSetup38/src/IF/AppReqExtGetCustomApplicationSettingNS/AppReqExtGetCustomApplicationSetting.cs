/*
 * Data model that holds a single FunctionVersion and turns the object into XML through the
 * inherited DataModelsBase serializer. The constructor sets the version to null, so it stays null
 * until a caller assigns one.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetCustomApplicationSettingNS
{
    /// <summary>
    /// Request model asking for the custom application setting.
    /// </summary>
    public class AppReqExtGetCustomApplicationSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public AppReqExtGetCustomApplicationSetting()
        {
            m_FunctionVersion = null;
        }

        /// <summary>
        /// Declared without override, this hides the inherited method. A call through a
        /// DataModelsBase reference runs the base version instead, which gives the same result
        /// because this method only delegates.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary> 
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary> 
        /// FunctionVersion的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

    }
}
