/*
 * Carries a single AuthKey string and lets callers copy an instance or compare two instances by
 * value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS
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
            // Strings are immutable, so copying the reference already gives an independent copy.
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
            // A null argument is never equal. Two null keys count as equal, while a null key
            // against a set one does not.
            if(obj != null){
                if(m_AuthKey == null && obj.AuthKey != null || m_AuthKey != null && obj.AuthKey == null)
                {return false;}
                // String.Equals is ordinal and case-sensitive here, so keys that differ only in
                // letter case compare unequal.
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
