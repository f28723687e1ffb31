/*
 * Models the custom application setting request as three parts: a shared FunctionVersion, this
 * namespace's OperatorInfo, and an AppButton carrying a name. The constructor sets nothing, so all
 * three start as null, and XmlSerialize passes the object to the DataModelsBase serializer and
 * returns its string.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomApplicationSettingNS
{
    /// <summary>
    /// [ClassName]AppReqExtSetCustomApplicationSetting
    /// </summary>
    public class AppReqExtSetCustomApplicationSetting : DataModelsBase
    {
        /// <summary>
        /// [FunctionVersion]
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// [OperatorInfo]
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// [AppButton]
        /// </summary>
        private AppButton m_AppButton;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtSetCustomApplicationSetting()
        {
        }

        /// <summary>
        /// XML serialization process for this class.
        /// </summary>
        public new string XmlSerialize()
        {
            // Declared with new, so this method hides the base member rather than overriding it; a
            // call through a DataModelsBase reference runs the base version directly, which gives
            // the same result here since this body only forwards.
            return base.XmlSerialize();
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>[OperatorInfo]</summary>
        public OperatorInfo OperatorInfo
        {
            get { return this.m_OperatorInfo; }
            set { this.m_OperatorInfo = value; }
        }

        /// <summary>[AppButton]</summary>
        public AppButton AppButton
        {
            get { return this.m_AppButton; }
            set { this.m_AppButton = value; }
        }
    }
}
