/*
 * Holds one optional ObtainInfo object for the job log function; the constructor sets it to null
 * and the property stores whatever reference is assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.JobLogFunctionNS
{
    /// <summary>
    /// ジョブログ機能
    /// </summary>
    public class JobLogFunction
    {
        //ログ情報取得
        private ObtainInfo m_ObtainInfo;

        public JobLogFunction()
        {
            m_ObtainInfo = null;
        }

        /// <summary>
        /// ログ情報取得
        /// 値の範囲:
        ///  Trust
        /// </summary>
        public ObtainInfo ObtainInfo
        {
            get { return m_ObtainInfo; }
            set { m_ObtainInfo = value; }
        }
    }
}
