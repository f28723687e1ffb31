/*
 * Carries the two string values for the forced-stop button shown when a settings operation is
 * stopped: whether it is displayed, and its icon ID. Both are stored exactly as given, with no
 * parsing or validation.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 設定値操作停止（強制停止）の強制停止ボタンを表示する情報
    /// </summary>
    public class CancelButton
    {
        #region Member

        /// <summary>
        /// 表示
        /// </summary>
        private string m_Entry;
        
        /// <summary>
        /// 強制停止ボタンのアイコンID
        /// </summary>
        private string m_ID;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CancelButton()
        {
        }

        #region Properties
        /// <summary>入力物
        /// 表示を取得および設定します。
        /// </summary>
        [XmlElement("Entry")]
        public string Entry
        {
            // Maps to an element named Entry and returns the raw string, which stays null until it
            // is set.
            get
            {
                return this.m_Entry;
            }
            set
            {
                this.m_Entry = value;
            }
        }

        /// <summary>入力物
        /// 強制停止ボタンのアイコンIDを取得および設定します。
        /// </summary>
        [XmlElement("ID")]
        public string ID
        {
            // The ID is kept as a string rather than a number, so leading zeros or any other text
            // survive unchanged.
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
        #endregion
    }
}
