using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
   ///<summary>
    ///スクリーンパーツ制御詳細クラス
    ///</summary>
    public class ScreenPartsControl
    {

        // メンバ変数
        ///<summary>
        ///スクリーンパーツID
        ///</summary>
        private string m_ID;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public ScreenPartsControl()
        {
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
        public ScreenPartsControl Clone()
        {
            // ID is an immutable string, so copying the reference gives an independent clone.
            ScreenPartsControl c = new ScreenPartsControl();
            c.ID = m_ID;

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
        public bool Equals(ScreenPartsControl obj)
        {
            // A null argument gives false. Two instances with null IDs compare equal.
            if (obj != null)
            {
                if (((m_ID == null) && (obj.ID != null)) || ((m_ID != null) && (obj.ID == null)))
                {
                    return false;
                }
                // IDs compare ordinally and case-sensitively.
                if ((m_ID != null) && (obj.ID != null) && (obj.ID.Equals(m_ID) == false))
                {
                    return false;
                }
                return true;
            }
            return false;

        }

        //プロパティ
        ///<summary>
        ///スクリーンパーツID
        ///</summary>
        public string ID
        {
            set {m_ID = value;}
            get {return m_ID;}
        }
    }
}
