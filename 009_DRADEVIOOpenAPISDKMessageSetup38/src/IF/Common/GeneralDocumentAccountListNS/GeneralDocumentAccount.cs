/*
 * Holds a per-paper-type output limit: a string ID plus an optional ColorTypeAccount carrying the
 * limit counts. Both are plain get/set properties with no checks, so null or any string is
 * accepted as given. Clone builds a new instance, copies the ID reference and hands the nested
 * account to ColorTypeAccount.Clone rather than sharing the same object.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS
{
   ///<summary>
    ///用紙種類毎の出力上限
    ///</summary>
    public class GeneralDocumentAccount
    {

        // メンバ変数
        ///<summary>
        ///ID
        ///</summary>
        private string m_ID;

        ///<summary>
        ///用紙種類毎の上限枚数
        ///</summary>
        private ColorTypeAccount m_ColorTypeAccount;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public GeneralDocumentAccount()
        {
            m_ColorTypeAccount = null;
        }

        // メソッド

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        /// <remarks>
        /// 自身のクローンを作成する。
        /// ※サブクラスのオブジェクト参照はサブクラスでのCloneを用いて実施すること。
        /// </remarks>
        public GeneralDocumentAccount Clone()
        {
            GeneralDocumentAccount c = new GeneralDocumentAccount();
            c.ID = m_ID;
            // With no ColorTypeAccount the copy keeps the null set by its constructor, so Clone is
            // never called on a null reference.
            if ( m_ColorTypeAccount != null)
            {
               	c.ColorTypeAccount = m_ColorTypeAccount.Clone();
            }

            return c;
        }

        //プロパティ
        ///<summary>
        ///ID
        ///</summary>
        public string ID
        {
            set {m_ID = value;}
            get {return m_ID;}
        }

        ///<summary>
        ///用紙種類毎の上限枚数
        ///</summary>
        public ColorTypeAccount ColorTypeAccount
        {
            set {m_ColorTypeAccount = value;}
            get {return m_ColorTypeAccount;}
        }
    }
}
