/*
 * Holds two strings, ID and No, as a plain data object with no base class. Clone copies both
 * strings into a new instance. Equals compares them field by field, so two instances match when
 * each field is null on both sides or equal on both sides.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetAccountMapNS
{
    /// <summary>
    /// アプリケーション登録番号クラス
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// ソフトID
        /// </summary>
        private string m_ID;
        /// <summary>
        /// No
        /// </summary>
        private string m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public ApplicationRegistration Clone()
        {
            // Both fields are strings, so assigning the references is enough for a copy that later
            // changes to either instance do not affect.
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.ID = m_ID;
            ret.No = m_No;
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument gives false. Only this typed overload compares values;
            // Equals(object), which collections and object comparisons call, is not overridden
            // here and stays a reference check.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID == null)
                {
                    return false;
                }
                // string.Equals is ordinal and case-sensitive, so ID "A1" against "a1" returns
                // false here.
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                // No follows the same three-step rule as ID, so instances with matching IDs but
                // different No values still compare unequal.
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
        /// ソフトIDプロパティ
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        /// <summary>
        /// Noプロパティ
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
