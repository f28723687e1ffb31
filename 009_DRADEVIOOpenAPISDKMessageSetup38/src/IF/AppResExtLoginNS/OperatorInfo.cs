/*
 * Holds the AuthKey string of a login response, null until set. The value is stored and returned
 * as is, with no check or conversion.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtLoginNS
{
    public class OperatorInfo
    {
        private String  m_AuthKey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// 属性AuthKey
        /// </summary>
        public String AuthKey
        {
            set
            {
                this.m_AuthKey = value;
            }
            get
            {
                return this.m_AuthKey;
            }
        }

    }
}
