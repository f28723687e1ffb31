/*
 * Describes one document-level account: a string ID, an optional media information list and an
 * optional colour/monochrome page count block. Clone shares the ID string and calls Clone on each
 * nested object that is present, leaving absent ones null. Equals checks ID, then MediaInfoList,
 * then ColorTypeAccount, and returns false at the first difference. For the nested members it
 * relies on their own Equals methods, so MediaInfoList and ColorTypeAccount decide what counts as
 * equal for them.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MediaInfoListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// 文書単位アカウント
    /// </summary>
    public class DocumentAccount
    {
        private String m_ID;
        private MediaInfoList m_MediaInfoList;
        private ColorTypeAccount m_ColorTypeAccount;

        /// <summary>デフォルトコンストラクタ。</summary>
        public DocumentAccount()
        {
            // Both nested members start null, which Equals treats as a state of its own: a null
            // list never equals a present but empty one.
            this.m_MediaInfoList = null;
            this.m_ColorTypeAccount = null;
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public DocumentAccount Clone()
        {
            var _DocumentAccount = new DocumentAccount();
            _DocumentAccount.ID = this.m_ID;
            if (this.m_MediaInfoList != null)
            {
                _DocumentAccount.MediaInfoList = this.m_MediaInfoList.Clone();
            }
            if (this.m_ColorTypeAccount != null)
            {
                _DocumentAccount.ColorTypeAccount = this.m_ColorTypeAccount.Clone();
            }
            return _DocumentAccount;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(DocumentAccount obj)
        {
            // A null argument gives false. The ID is compared ordinally, so IDs that differ only
            // in letter case are unequal.
            if (obj != null)
            {
				if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
				{
 					 return false;
				}
				if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
				{
 					 return false;
				}
				// A list that is missing on one side only is a mismatch. When both lists are
				// present, the comparison goes to MediaInfoList.Equals.
				if (this.m_MediaInfoList == null && obj.MediaInfoList != null || this.m_MediaInfoList != null && obj.MediaInfoList == null)
				{
 					 return false;
				}
				if (this.m_MediaInfoList != null && obj.MediaInfoList != null && !obj.MediaInfoList.Equals(this.m_MediaInfoList))
				{
 					 return false;
				}
				if (this.m_ColorTypeAccount == null && obj.ColorTypeAccount != null || this.m_ColorTypeAccount != null && obj.ColorTypeAccount == null)
				{
 					 return false;
				}
				if (this.m_ColorTypeAccount != null && obj.ColorTypeAccount != null && !obj.ColorTypeAccount.Equals(this.m_ColorTypeAccount))
				{
 					 return false;
				}
            } 
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>アカウントのIDを取得、設定します。</summary>
        public String ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>記録情報リストを取得、設定します。</summary>
        public MediaInfoList MediaInfoList
        {
            get
            {
                return m_MediaInfoList;
            }
            set
            {
                this.m_MediaInfoList = value;
            }
        }

        /// <summary>カラー/モノクロページ集計設定を取得、設定します。</summary>
        public ColorTypeAccount ColorTypeAccount
        {
            get
            {
                return m_ColorTypeAccount;
            }
            set
            {
                this.m_ColorTypeAccount = value;
            }
        }
    }
}
