/*
 * Describes one document as a string ID plus two child objects, a media info list and a color type
 * account, whose types are defined elsewhere. Clone copies the ID reference and fills each
 * non-null child with the result of that child's own Clone. Equals compares the ID as a string and
 * hands each child pair to the child type's Equals. A null child is matched only by a null child.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MediaInfoListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ColorTypeAccountNS;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentAccountListNS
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
            // Both children start as null and are set only by assignment or deserialization, so
            // code reading MediaInfoList or ColorTypeAccount must handle null.
            this.m_MediaInfoList = null;
            this.m_ColorTypeAccount = null;
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public DocumentAccount Clone()
        {
            DocumentAccount __obj = new DocumentAccount();
            __obj.ID = m_ID;
            // A null child is skipped and stays null in the copy. A non-null child is replaced by
            // the object its Clone returns, not by this instance's reference.
            if (this.m_MediaInfoList != null)
            {
                __obj.MediaInfoList = this.m_MediaInfoList.Clone();
            }
            if (this.m_ColorTypeAccount != null)
            {
                __obj.ColorTypeAccount = this.m_ColorTypeAccount.Clone();
            }
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(DocumentAccount obj)
        {
            // A null argument returns false. The ID is checked first, then the two children in
            // declaration order.
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                if ((this.m_MediaInfoList == null && obj.MediaInfoList != null) || (this.m_MediaInfoList != null && obj.MediaInfoList == null))
                {
                    return false;
                }
                // When both children are present, the call is made on the argument's child with
                // this instance's child as the argument, so the outcome depends on the
                // MediaInfoList type's Equals.
                if (this.m_MediaInfoList != null && obj.MediaInfoList != null && !obj.MediaInfoList.Equals(this.m_MediaInfoList))
                {
                    return false;
                }
                if ((this.m_ColorTypeAccount == null && obj.ColorTypeAccount != null) || (this.m_ColorTypeAccount != null && obj.ColorTypeAccount == null))
                {
                    return false;
                }
                if (this.m_ColorTypeAccount != null && obj.ColorTypeAccount != null && !obj.ColorTypeAccount.Equals(this.m_ColorTypeAccount))
                {
                    return false;
                }
                // Reached only when the ID and both children match, with a both-null child
                // counting as a match.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// 文書IDを取得および設定します。
        /// </summary>
        public string ID
        {
            // This property has no XmlElement attribute. XmlSerializer still writes it as an
            // element named ID by default.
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
