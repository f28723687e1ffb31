using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.JobLogFunctionNS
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
        /// Copy this object
        /// </summary>
        /// <returns>A new JobLogFunction object which is the exact copy of this object</returns>
        public JobLogFunction Clone()
        {
            JobLogFunction result = new JobLogFunction();
            if(this.m_ObtainInfo != null)
            {
                result.ObtainInfo = this.m_ObtainInfo.Clone();
            }
            return result;
        }

        /// <summary>
        /// Compare two objects to see if their contents are equal or not
        /// </summary>
        /// <param name="obj">object to be checked for equal</param>
        /// <returns>true or false</returns>
        public bool Equals(JobLogFunction obj)
        {
            if(obj != null)
            {
                if (null == m_ObtainInfo && null != obj.ObtainInfo
                    || null != m_ObtainInfo && null == obj.ObtainInfo)
                {
                    return false;
                }
                if (null != m_ObtainInfo && null != obj.ObtainInfo)
                {
                    if (!obj.ObtainInfo.Equals(this.m_ObtainInfo))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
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
