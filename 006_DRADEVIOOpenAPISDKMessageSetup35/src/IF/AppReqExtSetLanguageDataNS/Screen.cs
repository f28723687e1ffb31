/*
 * Describes a guidance screen for the language data request, holding an ID, a message, a short
 * message, a LinkButtonList and an Authentication. Clone copies the three strings by reference
 * and, when they are set, replaces the two nested objects with their own Clone results. Equals
 * compares all five fields in declaration order and returns false at the first difference. Null
 * counts as equal only to null, for the strings and for the nested objects.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// 案内画面クラス
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// ソフトID
        /// </summary>
        private string m_ID;
        /// <summary>
        /// メッセージ
        /// </summary>
        private string m_Message;
        /// <summary>
        /// ショートメッセージ
        /// </summary>
        private string m_ShortMessage;
        /// <summary>
        /// リンクボタンリストクラス
        /// </summary>
        private LinkButtonList m_LinkButtonList;
        /// <summary>
        /// 認証クラス
        /// </summary>
        private Authentication m_Authentication;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Screen()
        {
            // Only the nested objects are set to null explicitly; the three string fields also
            // start null by default.
            m_LinkButtonList = null;
            m_Authentication = null;
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>コピーインスタンス</returns>
        public Screen Clone()
        {
            Screen ret = new Screen();
            // Strings are immutable, so these reference assignments give the copy independent
            // values.
            ret.ID = m_ID;
            ret.Message = m_Message;
            ret.ShortMessage = m_ShortMessage;
            // The nested list and authentication objects are cloned only when set, since calling
            // Clone on null would throw.
            if (m_LinkButtonList != null)
            {
                ret.LinkButtonList = m_LinkButtonList.Clone();
            }
            if (m_Authentication != null)
            {
                ret.Authentication = m_Authentication.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 同一性判定メソッド
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>同一=true/非同一=false</returns>
        public bool Equals(Screen obj)
        {
            // A null argument returns false. For each field a null on one side only returns false,
            // and values are compared only when both sides are set.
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
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (m_Message == null && obj.Message != null)
                {
                    return false;
                }
                if (m_Message != null && obj.Message == null)
                {
                    return false;
                }
                // Message comparison is ordinal, so a difference only in letter case or in a
                // trailing space makes the screens unequal.
                if (m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message))
                {
                    return false;
                }
                if (m_ShortMessage == null && obj.ShortMessage != null)
                {
                    return false;
                }
                if (m_ShortMessage != null && obj.ShortMessage == null)
                {
                    return false;
                }
                if (m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(m_ShortMessage))
                {
                    return false;
                }
                if (m_LinkButtonList == null && obj.LinkButtonList != null)
                {
                    return false;
                }
                if (m_LinkButtonList != null && obj.LinkButtonList == null)
                {
                    return false;
                }
                // LinkButtonList.Equals is called on the argument's value, with this instance's
                // list as the parameter.
                if (m_LinkButtonList != null && obj.LinkButtonList != null && !obj.LinkButtonList.Equals(m_LinkButtonList))
                {
                    return false;
                }
                if (m_Authentication == null && obj.Authentication != null)
                {
                    return false;
                }
                if (m_Authentication != null && obj.Authentication == null)
                {
                    return false;
                }
                if (m_Authentication != null && obj.Authentication != null && !obj.Authentication.Equals(m_Authentication))
                {
                    return false;
                }
                // Reached only when all five fields matched, including any that were null on both
                // sides.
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
        /// メッセージプロパティ
        /// </summary>
        public string Message
        {
            get
            {
                return m_Message;
            }
            set
            {
                m_Message = value;
            }
        }
        /// <summary>
        /// ショートメッセージプロパティ
        /// </summary>
        public string ShortMessage
        {
            get
            {
                return m_ShortMessage;
            }
            set
            {
                m_ShortMessage = value;
            }
        }
        /// <summary>
        /// リンクボタンリストクラスプロパティ
        /// </summary>
        public LinkButtonList LinkButtonList
        {
            get
            {
                return m_LinkButtonList;
            }
            set
            {
                // The setter keeps the caller's reference, so later changes to that list are seen
                // through this screen.
                m_LinkButtonList = value;
            }
        }
        /// <summary>
        /// 認証クラスプロパティ
        /// </summary>
        public Authentication Authentication
        {
            get
            {
                return m_Authentication;
            }
            set
            {
                m_Authentication = value;
            }
        }
    }
}
