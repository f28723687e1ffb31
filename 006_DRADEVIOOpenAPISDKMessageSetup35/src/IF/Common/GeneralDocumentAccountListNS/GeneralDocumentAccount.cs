/*
 * Pairs an ID string with a ColorTypeAccount object as one entry of a document account list. Clone
 * copies the ID and, when a ColorTypeAccount is set, stores the result of that type's Clone
 * instead of sharing the reference. Equals checks the ID, then the ColorTypeAccount, and returns
 * false at the first mismatch. Two nulls count as equal, a single null as a mismatch, and the
 * nested comparison is left to ColorTypeAccount.Equals. GeneralDocumentAccountList calls this
 * Clone whenever it copies, adds or removes entries.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.GeneralDocumentAccountListNS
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
            // Starts as an explicit null; Clone and Equals both test for null before touching the
            // nested object.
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
            // Cloning only when set keeps a null nested value null in the copy.
            if ( m_ColorTypeAccount != null)
            {
               	c.ColorTypeAccount = m_ColorTypeAccount.Clone();
            }

            return c;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果（True：一致、False：不一致）</returns>
        /// <remarks>
        /// 自身のインスタンス変数値と引数のインスタンス変数値が同じであることを確認する。
        /// ※サブクラスを持つフィールドは、サブクラスの Equals 関数を利用。
        /// </remarks>
        public bool Equals(GeneralDocumentAccount obj)
        {
            if (obj != null)
            {
                if (((m_ID == null) && (obj.ID != null)) || ((m_ID != null) && (obj.ID == null)))
                {
                    return false;
                }
                // Short-circuit order matters: the null checks come first, so obj.ID.Equals is
                // never called on null. The string comparison is ordinal and case-sensitive.
                if ((m_ID != null) && (obj.ID != null) && (obj.ID.Equals(m_ID) == false))
                {
                    return false;
                }
                if (((m_ColorTypeAccount == null) && (obj.ColorTypeAccount != null)) || ((m_ColorTypeAccount != null) && (obj.ColorTypeAccount == null)))
                {
                    return false;
                }
                // The nested comparison is delegated to ColorTypeAccount.Equals and runs only when
                // both sides are set.
                if ((m_ColorTypeAccount != null) && (obj.ColorTypeAccount != null) && (obj.ColorTypeAccount.Equals(m_ColorTypeAccount) == false))
                {
                    return false;
                }
                return true;
            }
            return false;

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
