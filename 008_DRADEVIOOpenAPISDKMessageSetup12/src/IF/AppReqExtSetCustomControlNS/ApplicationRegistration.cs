/*
 * Holds the two strings, No and ID, that identify an application registration in the custom
 * control request. Both are plain read-write properties with no checks.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// Neither field is set in the constructor, so a new instance carries null for both until
        /// they are assigned.
        /// </summary>
        private String  m_No;
        private String  m_ID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// 属性No
        /// </summary>
        public String No
        {
            set
            {
                this.m_No = value;
            }
            get
            {
                return this.m_No;
            }
        }

        /// <summary>
        /// 属性ID
        /// </summary>
        public String ID
        {
            set
            {
                this.m_ID = value;
            }
            get
            {
                return this.m_ID;
            }
        }

    }
}
