using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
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
