/*
 * Holds a single key string, with Clone copying it and Equals comparing it by value. This is a
 * separate type from the OperatorInfo class of the same shape in the custom control namespace, so
 * an instance of one cannot be passed to the other's Equals or assigned in its place.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtRebootNS
{
    /// <summary>
    /// 操作者情報クラス
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// 認証キー
        /// </summary>
        private string m_AuthKey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo ret = new OperatorInfo();
            // Copies the key reference; a null key stays null in the copy.
            ret.AuthKey = m_AuthKey;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument returns false. Otherwise the keys match when both are null or
            // ordinally equal, so keys that differ only in letter case do not match.
            if (obj != null)
            {
                if (m_AuthKey == null && obj.AuthKey != null)
                {
                    return false;
                }
                if (m_AuthKey != null && obj.AuthKey == null)
                {
                    return false;
                }
                if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 認証キープロパティ
        /// </summary>
        public string AuthKey
        {
            get
            {
                return m_AuthKey;
            }
            set
            {
                m_AuthKey = value;
            }
        }
    }
}
