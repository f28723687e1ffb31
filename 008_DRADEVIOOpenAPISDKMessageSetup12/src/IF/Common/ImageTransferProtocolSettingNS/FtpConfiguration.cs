using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ImageTransferProtocolSettingNS
{
        /// <summary>
        /// FTP transfer settings. Every value, including the port, is held as a string and passed
        /// through without being checked or converted.
        /// </summary>
        public class FtpConfiguration
        {
            /// <summary>
            /// アドレス
            /// 値の範囲:
            ///  Trust
            /// </summary>
            private string m_Address;
            /// <summary>
            /// ポート番号
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_PortNo;
            /// <summary>
            /// フォルダー
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Folder;
            /// <summary>
            /// ユーザー名
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_User;
            /// <summary>
            /// パスワード
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Password;
            /// <summary>
            /// ユーザー名設定
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Anonymous;
            /// <summary>
            /// プロキシーを使用する
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Proxy;
            /// <summary>
            /// パッシブモード
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Passive;

            public FtpConfiguration()
	        {
	        }


            /// <summary>
            /// アドレス
            /// 値の範囲:
            ///  Trust
            /// </summary>
            public string Address
            {
                get { return m_Address; }
                set { m_Address = value; }
            }

            /// <summary>
            /// ポート番号
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string PortNo
            {
                get { return m_PortNo; }
                set { m_PortNo = value; }
            }

            /// <summary>
            /// フォルダー
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Folder
            {
                get { return m_Folder; }
                set { m_Folder = value; }
            }

            /// <summary>
            /// ユーザー名
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string User
            {
                get { return m_User; }
                set { m_User = value; }
            }

            /// <summary>
            /// パスワード
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Password
            {
                get { return m_Password; }
                set { m_Password = value; }
            }

            /// <summary>
            /// ユーザー名設定
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Anonymous
            {
                get { return m_Anonymous; }
                set { m_Anonymous = value; }
            }

            /// <summary>
            /// プロキシーを使用する
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Proxy
            {
                get { return m_Proxy; }
                set { m_Proxy = value; }
            }

            /// <summary>
            /// パッシブモード
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Passive
            {
                get { return m_Passive; }
                set { m_Passive = value; }
            }
        }
}
