/*
 * Wraps a single string, No, with a Clone that copies it into a new instance and an Equals that
 * compares it by value, where null matches only null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// アイコン
    /// </summary>
    public class Icon
    {
        /// <summary>
        /// アイコンNo
        /// </summary>
        private string m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Icon()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public Icon Clone()
        {
            // The string reference is copied; since strings are immutable, the clone's value is
            // independent of the source.
            Icon ret = new Icon();
            ret.No = m_No;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(Icon obj)
        {
            // Returns false for a null argument, and true when both No values are null or
            // ordinally equal. For example, an Icon with No "01" does not equal one with No "1".
            if (obj != null)
            {
                if (m_No == null && obj.No != null)
                {
                    return false;
                }
                if (m_No != null && obj.No == null)
                {
                    return false;
                }
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// アイコンNoプロパティ
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
    }
}
