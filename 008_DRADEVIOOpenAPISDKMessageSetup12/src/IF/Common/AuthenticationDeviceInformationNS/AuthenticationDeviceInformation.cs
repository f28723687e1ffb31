using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationDeviceInformationNS
{
   ///<summary>
    ///IC カード認証装置情報クラス
    ///</summary>
    public class AuthenticationDeviceInformation
    {

        // メンバ変数
        ///<summary>
        ///インストール済みかどうか
        ///</summary>
        private string m_Installed;

        ///<summary>
        ///対応製品
        ///</summary>
        private string m_Product;

        ///<summary>
        ///製造者
        ///</summary>
        private string m_Manufacturer;

        ///<summary>
        ///シリアル番号
        ///</summary>
        private string m_SerialNum;

        ///<summary>
        ///ファームウェアバージョン
        ///</summary>
        private string m_FwVersion;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public AuthenticationDeviceInformation()
        {
        }

        // メソッド

        //プロパティ
        ///<summary>
        ///インストール済みかどうか
        ///</summary>
        public string Installed
        {
            set {m_Installed = value;}
            get {return m_Installed;}
        }

        ///<summary>
        ///対応製品
        ///</summary>
        public string Product
        {
            set {m_Product = value;}
            get {return m_Product;}
        }

        ///<summary>
        ///製造者
        ///</summary>
        public string Manufacturer
        {
            set {m_Manufacturer = value;}
            get {return m_Manufacturer;}
        }

        ///<summary>
        ///シリアル番号
        ///</summary>
        public string SerialNum
        {
            set {m_SerialNum = value;}
            get {return m_SerialNum;}
        }

        ///<summary>
        ///ファームウェアバージョン
        ///</summary>
        public string FwVersion
        {
            set {m_FwVersion = value;}
            get {return m_FwVersion;}
        }
    }
}
