/*
 * Holds the primary connection endpoint: address, port, timeout and destination URI as strings,
 * plus an optional SSL setting object. Values are stored verbatim with no parsing, so a
 * non-numeric port or timeout is only detected by whoever reads it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
        public class PrimarySetting
        {
            //プライマリIPアドレス値
            private System.String m_Address;
            //プライマリポート番号
            private System.String m_PortNo;
            //プライマリSSL設定
            private SslSetting m_SslSetting;
            //タイムアウト
            private System.String m_TimeOut;
            //接続先URI
            private System.String m_ConnectionDestinationURI;

            public PrimarySetting()
	        {
		        // Only the SSL reference is reset; the four string fields stay at their default
		        // null.
		        m_SslSetting = null;
	        }


            /// <summary>
            /// プライマリIPアドレス値
            /// </summary>
            public System.String Address
            {
                get { return m_Address; }
                set { m_Address = value; }
            }

            /// <summary>
            /// プライマリポート番号
            /// </summary>
            public System.String PortNo
            {
                // Held as text rather than a number, so leading zeros or spaces survive unchanged.
                get { return m_PortNo; }
                set { m_PortNo = value; }
            }

            /// <summary>
            /// プライマリSSL設定
            /// </summary>
            public SslSetting SslSetting
            {
                // Null means no SSL object was supplied; code reading its members must check for
                // that first.
                get { return m_SslSetting; }
                set { m_SslSetting = value; }
            }

            /// <summary>
            /// タイムアウト
            /// </summary>
            public System.String TimeOut
            {
                get { return m_TimeOut; }
                set { m_TimeOut = value; }
            }

            /// <summary>
            /// 接続先URI
            /// </summary>
            public System.String ConnectionDestinationURI
            {
                get { return m_ConnectionDestinationURI; }
                set { m_ConnectionDestinationURI = value; }
            }
        }
}
