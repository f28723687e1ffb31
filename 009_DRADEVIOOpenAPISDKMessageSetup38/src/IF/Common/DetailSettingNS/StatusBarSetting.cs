using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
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
