/*
 * Describes one document entry: a string ID plus two nested objects, a media info list and a color
 * type account. The nested members start as null and stay null until set, so readers must
 * null-check them. The XmlElement attributes fix the element names XmlSerializer uses for those
 * two members; ID has no attribute and is serialized under its property name.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ColorTypeAccountNS;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// 文書情報
    /// </summary>
    public class DocumentAccount
    {
        #region Member

        /// <summary>
        /// 文書ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// 用紙情報リスト
        /// </summary>
        private MediaInfoList m_MediaInfoList = null;
        
        /// <summary>
        /// 処理色
        /// </summary>
        private ColorTypeAccount m_ColorTypeAccount = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DocumentAccount()
        {
            // Both reference fields already default to null in their declarations; these
            // assignments restate that, so a fresh instance has no media list and no color type
            // until the caller supplies them.
            this.m_MediaInfoList = null;
            this.m_ColorTypeAccount = null;
        }

        #region Properties
        /// <summary>入力物
        /// 文書IDを取得および設定します。
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// 用紙情報リストを取得および設定します。
        /// </summary>
        [XmlElement("MediaInfoList")]
        public MediaInfoList MediaInfoList
        {
            get
            {
                return this.m_MediaInfoList;
            }
            set
            {
                this.m_MediaInfoList = value;
            }
        }

        /// <summary>入力物
        /// 処理色を取得および設定します。
        /// </summary>
        [XmlElement("ColorTypeAccount")]
        public ColorTypeAccount ColorTypeAccount
        {
            get
            {
                return this.m_ColorTypeAccount;
            }
            set
            {
                this.m_ColorTypeAccount = value;
            }
        }
        #endregion
    }
}
