using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// Holds one application group for XML exchange: three string attributes and two nested
    /// registration lists, any of which may be null.
    /// </summary>
    public class ApplicationGroupingSetting
    {
        private String  m_Enable;
        private String  m_GroupNo;
        private String  m_GroupName;
        private ApplicationRegistrationList  m_ApplicationRegistrationList;
        private GeneralApplicationRegistrationList  m_GeneralApplicationRegistrationList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationGroupingSetting()
        {
            // メンバ変数初期化
            m_ApplicationRegistrationList = null;
            m_GeneralApplicationRegistrationList = null;
        }

        /// <summary>
        /// 属性Enable
        /// </summary>
        public String Enable
        {
            set
            {
                this.m_Enable = value;
            }
            get
            {
                return this.m_Enable;
            }
        }

        /// <summary>
        /// 属性GroupNo
        /// </summary>
        public String GroupNo
        {
            set
            {
                this.m_GroupNo = value;
            }
            get
            {
                return this.m_GroupNo;
            }
        }

        /// <summary>
        /// 属性GroupName
        /// </summary>
        public String GroupName
        {
            set
            {
                this.m_GroupName = value;
            }
            get
            {
                return this.m_GroupName;
            }
        }

        /// <summary>
        /// 属性ApplicationRegistrationList
        /// </summary>
        public ApplicationRegistrationList ApplicationRegistrationList
        {
            set
            {
                this.m_ApplicationRegistrationList = value;
            }
            get
            {
                return this.m_ApplicationRegistrationList;
            }
        }

        /// <summary>
        /// 属性GeneralApplicationRegistrationList
        /// </summary>
        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList
        {
            set
            {
                this.m_GeneralApplicationRegistrationList = value;
            }
            get
            {
                return this.m_GeneralApplicationRegistrationList;
            }
        }

    }
}
