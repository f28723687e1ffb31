// PRQA S 1050 EOF
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
   ///<summary>
    ///ステータスバーの情報の取得設定詳細クラス
    ///</summary>
    public class StatusBarSetting
    {

        // メンバ変数
        ///<summary>
        ///ステータスバーの情報の取得設定詳細
        ///</summary>
        private string m_Type;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public StatusBarSetting()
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
        public StatusBarSetting Clone()
        {
            // The only field is an immutable string, so this shallow copy is already fully
            // independent of the original.
            StatusBarSetting c = new StatusBarSetting();
            c.Type = m_Type;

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
        public bool Equals(StatusBarSetting obj)
        {
            // A null argument always gives false; two instances whose Type is null on both sides
            // are equal.
            if (obj != null)
            {
                // Null on exactly one side means unequal; both null falls through to true.
                if (((m_Type == null) && (obj.Type != null)) || ((m_Type != null) && (obj.Type == null)))
                {
                    return false;
                }
                // The comparison is ordinal and case-sensitive.
                if ((m_Type != null) && (obj.Type != null) && (obj.Type.Equals(m_Type) == false))
                {
                    return false;
                }
                return true;
            }
            return false;

        }

        //プロパティ
        ///<summary>
        ///ステータスバーの情報の取得設定詳細
        ///</summary>
        public string Type
        {
            set {m_Type = value;}
            get {return m_Type;}
        }
    }
}
