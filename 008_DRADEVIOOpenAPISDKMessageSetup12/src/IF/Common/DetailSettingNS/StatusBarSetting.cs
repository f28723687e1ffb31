using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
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
