/*
 * Holds the primary connection target for the OpenAPI protocol: the address, port number, timeout
 * and destination URI as strings, plus an SslSetting object. All values are kept as text, and
 * nothing here parses them or checks their range, so a port or timeout can hold any string.
 * OpenAPIProtocolSetting.Clone calls Clone here to copy its primary part.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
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

            /// <summary>
            /// Only SslSetting is assigned, to null. The four strings keep their default of null,
            /// so a new PrimarySetting has no target set.
            /// </summary>
            public PrimarySetting()
	        {
		        m_SslSetting = null;
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new PrimarySetting object which is the exact copy of this object</returns>
            public PrimarySetting Clone()
            {
                // Strings are copied by reference, which does no harm because they cannot change.
                // SslSetting is the only nested object, and the copy stores what SslSetting.Clone
                // returns instead of the original reference; a null SslSetting stays null.
                PrimarySetting result = new PrimarySetting();
                result.Address = this.m_Address;
                result.PortNo = this.m_PortNo;
                if(this.m_SslSetting != null)
                {
                    result.SslSetting = this.m_SslSetting.Clone();
                }
                result.TimeOut = this.m_TimeOut;
                result.ConnectionDestinationURI = this.m_ConnectionDestinationURI;
                return result;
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
                get { return m_PortNo; }
                set { m_PortNo = value; }
            }

            /// <summary>
            /// プライマリSSL設定
            /// </summary>
            public SslSetting SslSetting
            {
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
