/*
 * Carries the operator's AuthKey string for the application-details request; the property stores
 * and returns the value as given, and it remains null until set.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS
{
    public class OperatorInfo
    {
        /// <summary>
        /// AuthKey
        /// </summary>
        private string m_AuthKey;

        /// <summary>
        /// OperatorInfoクラスのコンストラクタ。
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// AuthKey
        /// </summary>
        public string AuthKey
        {
            set { this.m_AuthKey = value; }
            get { return this.m_AuthKey; }
        }
    }
}
