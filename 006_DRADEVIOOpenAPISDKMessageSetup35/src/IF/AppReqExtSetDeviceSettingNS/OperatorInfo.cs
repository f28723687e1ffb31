/*
 * Wraps one AuthKey string so it can be duplicated or compared by value with another instance.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetDeviceSettingNS
{
    public class OperatorInfo
    {
        #region private member
        private string m_AuthKey;
        #endregion
        #region constructor
        /// <summary>
        /// 初始化OperatorInfo类
        /// </summary>
        public OperatorInfo()
        {
        }
        #endregion
        #region public method
        /// <summary>
        /// 对象的复制
        /// </summary>
        /// <returns>OperatorInfo类型</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo theObj = new OperatorInfo();
            // Sharing the string reference is enough because a string cannot be changed after
            // creation.
            theObj.AuthKey = m_AuthKey;
            return theObj;
        }
        /// <summary>
        /// 对象的比较
        /// </summary>
        /// <param name="obj">OperatorInfo类型</param>
        /// <returns>true : 指定的对象相同 | false : 指定的对象不相同</returns>
        public bool Equals(OperatorInfo obj)
        {
            // Returns false for a null argument. A null key matches only a null key.
            if(obj != null){
                if(m_AuthKey == null && obj.AuthKey != null || m_AuthKey != null && obj.AuthKey == null)
                {return false;}
                // The comparison is ordinal and case-sensitive, so "Key1" and "key1" are treated
                // as different keys.
                if(m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey))
                {return false;}

                return true;
            }else{
                return false;
            }
        }
        #endregion
        #region public member
        /// <summary>
        /// 認証管理形式は認証用KEY
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey;  }
            set { m_AuthKey = value; }
        }
        #endregion
    }
}
