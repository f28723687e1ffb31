using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 副サーバ情報
    /// </summary>
    public class SecondarySetting
    {
        /// <summary>
        /// 副サーバ接続先アドレス
        /// </summary>
        private string m_Address;
        /// <summary>
        /// 副サーバ接続先ポート番号
        /// </summary>
        private string m_PortNo;
        /// <summary>
        /// 接続先認証設定
        /// </summary>
        private SslSetting m_SslSetting;
        /// <summary>
        /// サーバタイムアウト値
        /// </summary>
        private string m_TimeOut;
        /// <summary>
        /// 副サーバ接続先 URI
        /// </summary>
        private string m_ConnectionDestinationURI;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SecondarySetting()
        {
            this.m_SslSetting = null;
        }

        ///<summary>
        ///副サーバ接続先アドレス
        ///</summary>
        public string Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        ///<summary>
        ///副サーバ接続先ポート番号
        ///</summary>
        public string PortNo
        {
            get { return this.m_PortNo; }
            set { this.m_PortNo = value; }
        }

        ///<summary>
        ///接続先認証設定
        ///</summary>
        public SslSetting SslSetting
        {
            get { return this.m_SslSetting; }
            set { this.m_SslSetting = value; }
        }

        ///<summary>
        ///サーバタイムアウト値
        ///</summary>
        public string TimeOut
        {
            get { return this.m_TimeOut; }
            set { this.m_TimeOut = value; }
        }

        ///<summary>
        ///副サーバ接続先 URI
        ///</summary>
        public string ConnectionDestinationURI
        {
            get { return this.m_ConnectionDestinationURI; }
            set { this.m_ConnectionDestinationURI = value; }
        }
    }
}
