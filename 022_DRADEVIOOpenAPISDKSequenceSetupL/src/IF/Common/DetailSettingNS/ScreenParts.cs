/*
 * Describes one screen element: an ID, a message, a short message, a list of link buttons, a
 * cancel button and a list of screen part controls. It is filled either through the five-argument
 * constructor or through the property setters. ShortMessage can be set only through its setter.
 * Clone copies the three strings and deep-copies each non-null nested object through its own
 * Clone. Equals compares all six members in declaration order, counting null on both sides as a
 * match.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 画面部品クラス
    /// </summary>
    public class ScreenParts
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScreenParts()
        {
            // A new instance starts with no nested objects. Clone and Equals both treat these
            // nulls as valid.
            m_LinkButtonList = null;
            m_CancelButton = null;
            m_ScreenPartsControlList = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScreenParts(
            string id,
            string message,
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.LinkButtonList linkButtonList,
            CancelButton cancelButton,
            ScreenPartsControlList screenPartsControlList
        )
        {
            // The arguments are stored as the references passed in, so the nested objects are
            // shared with the caller. ShortMessage is not a parameter and stays null.
            m_ID = id;
            m_Message = message;
            m_LinkButtonList = linkButtonList;
            m_CancelButton = cancelButton;
            m_ScreenPartsControlList = screenPartsControlList;
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>クローン情報</returns>
        public ScreenParts Clone()
        {
            var screenParts = new ScreenParts();

            // The strings are shared because they are immutable. Only the nested objects below
            // need real copies.
            screenParts.ID = m_ID;
            screenParts.Message = m_Message;
            screenParts.ShortMessage = m_ShortMessage;
            // Each nested object is cloned only when present. A null in the source stays null in
            // the copy, and the two instances still compare equal.
            if (null != m_LinkButtonList)
            {
                screenParts.LinkButtonList = m_LinkButtonList.Clone();
            }
            if (null != m_CancelButton)
            {
                screenParts.CancelButton = m_CancelButton.Clone();
            }
            if (null != m_ScreenPartsControlList)
            {
                screenParts.ScreenPartsControlList = m_ScreenPartsControlList.Clone();
            }

            return screenParts;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(ScreenParts obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(ScreenPartsElement)
                if ((null == m_ID && null != obj.ID) ||
                    (null != m_ID && null == obj.ID))
                {
                    // Exactly one side has a null ID. Null on both sides counts as a match.
                    return false;
                }
                else if ((null != m_ID && null != obj.ID) &&
                         (!obj.ID.Equals(m_ID)))
                {
                    return false;
                }
                // Message and ShortMessage are compared as ordinal, case-sensitive text.
                if ((null == m_Message && null != obj.Message) ||
                    (null != m_Message && null == obj.Message))
                {
                    return false;
                }
                else if ((null != m_Message && null != obj.Message) &&
                         (!obj.Message.Equals(m_Message)))
                {
                    return false;
                }
                if ((null == m_ShortMessage && null != obj.ShortMessage) ||
                    (null != m_ShortMessage && null == obj.ShortMessage))
                {
                    return false;
                }
                else if ((null != m_ShortMessage && null != obj.ShortMessage) &&
                         (!obj.ShortMessage.Equals(m_ShortMessage)))
                {
                    return false;
                }
                // Nested comparisons call the argument's member Equals with this instance's
                // member, so equality follows each nested type's own rules.
                if ((null == m_LinkButtonList && null != obj.LinkButtonList) ||
                    (null != m_LinkButtonList && null == obj.LinkButtonList))
                {
                    return false;
                }
                else if ((null != m_LinkButtonList && null != obj.LinkButtonList) &&
                         (!obj.LinkButtonList.Equals(m_LinkButtonList)))
                {
                    return false;
                }
                if ((null == m_CancelButton && null != obj.CancelButton) ||
                    (null != m_CancelButton && null == obj.CancelButton))
                {
                    return false;
                }
                else if ((null != m_CancelButton && null != obj.CancelButton) &&
                         (!obj.CancelButton.Equals(m_CancelButton)))
                {
                    return false;
                }
                if ((null == m_ScreenPartsControlList && null != obj.ScreenPartsControlList) ||
                    (null != m_ScreenPartsControlList && null == obj.ScreenPartsControlList))
                {
                    return false;
                }
                else if ((null != m_ScreenPartsControlList && null != obj.ScreenPartsControlList) &&
                         (!obj.ScreenPartsControlList.Equals(m_ScreenPartsControlList)))
                {
                    return false;
                }
            }
            else
            {
                // A null argument is never equal.
                return false;
            }

            // Reached only when all six members matched.
            return true;
        }

        #region プロパティ
        private string m_ID;
        /// <summary>
        /// ID プロパティ
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Message;
        /// <summary>
        /// Message プロパティ
        /// </summary>
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>
        /// ShortMessage can be set only through this property or by Clone, because the constructors
        /// do not take it.
        /// </summary>
        private string m_ShortMessage;
        /// <summary>
        /// ShortMessage プロパティ
        /// </summary>
        public string ShortMessage
        {
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }
        }

        /// <summary>
        /// The type is written with its full namespace path, so it always refers to LinkButtonList
        /// in the ScreenNS namespace.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.LinkButtonList m_LinkButtonList;
        /// <summary>
        /// LinkButtonList プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.LinkButtonList LinkButtonList
        {
            get { return m_LinkButtonList; }
            set { m_LinkButtonList = value; }
        }


        private CancelButton m_CancelButton;
        /// <summary>
        /// CancelButton 画面操作プロパティ
        /// </summary>
        public CancelButton CancelButton
        {
            get { return m_CancelButton; }
            set { m_CancelButton = value; }
        }

        private ScreenPartsControlList m_ScreenPartsControlList;
        /// <summary>
        /// ScreenPartsControlList 画面操作リストプロパティ
        /// </summary>
        public ScreenPartsControlList ScreenPartsControlList
        {
            get { return m_ScreenPartsControlList; }
            set { m_ScreenPartsControlList = value; }
        }

        #endregion
    }
}
