/*
 * Models the response that describes one application: function version, result, registration data,
 * detail settings and license info. It offers a typed XmlDeserialize that casts whatever the
 * DataModelsBase deserializer returns. ApplicationRegistration resolves to the class in this same
 * namespace, which holds a name, a node, a number and its own function version, because types in
 * the enclosing namespace are found before the imported ones. Every member starts null, and
 * nothing here checks that the XML supplied it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationDetailsNS
{
    public class AppResExtGetApplicationDetails : DataModelsBase
    {
        private FunctionVersion  m_FunctionVersion;
        private Result  m_Result;
        /// <summary>
        /// This registration carries its own FunctionVersion, which is separate from
        /// m_FunctionVersion on the response itself.
        /// </summary>
        private ApplicationRegistration  m_ApplicationRegistration;
        private DetailSetting  m_DetailSetting;
        private LicenseInfo  m_LicenseInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppResExtGetApplicationDetails()
        {
            // メンバ変数初期化
            m_FunctionVersion = null;
            m_Result = null;
            m_ApplicationRegistration = null;
            m_DetailSetting = null;
            // Each member is null until deserialization or a setter fills it, so readers must
            // null-check every part before use.
            m_LicenseInfo = null;
        }

        /// <summary>
        /// XMLデシリアライズ化を行います。
        /// </summary>
        /// <param name="s">XML文書</param>
        /// <returns>AppResExtGetApplicationDetails</returns>
        public new AppResExtGetApplicationDetails XmlDeserialize(String s)
        {
            // デシリアライズ
            return (AppResExtGetApplicationDetails)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// 属性FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // The setters store references as given. The response therefore shares any object a
            // caller assigns, and null is accepted.
            set
            {
                this.m_FunctionVersion = value;
            }
            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>
        /// 属性Result
        /// </summary>
        public Result Result
        {
            set
            {
                this.m_Result = value;
            }
            get
            {
                return this.m_Result;
            }
        }

        /// <summary>
        /// 属性ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set
            {
                this.m_ApplicationRegistration = value;
            }
            get
            {
                return this.m_ApplicationRegistration;
            }
        }

        /// <summary>
        /// 属性DetailSetting
        /// </summary>
        public DetailSetting DetailSetting
        {
            set
            {
                this.m_DetailSetting = value;
            }
            get
            {
                return this.m_DetailSetting;
            }
        }

        /// <summary>
        /// 属性LicenseInfo
        /// </summary>
        public LicenseInfo LicenseInfo
        {
            set
            {
                this.m_LicenseInfo = value;
            }
            get
            {
                return this.m_LicenseInfo;
            }
        }

    }
}
