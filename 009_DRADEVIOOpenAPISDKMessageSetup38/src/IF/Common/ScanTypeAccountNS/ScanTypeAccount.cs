/*
 * Records three scan-related features as strings: push scan, pull scan and network fax. The class
 * only stores and returns them; it neither parses nor checks the strings, so any text, null
 * included, is accepted.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanTypeAccountNS
{
        public class ScanTypeAccount
        {
            //Pushスキャン
            private string m_PushScan;
            //Pullスキャン
            private string m_PullScan;
            //ネットワークFAX機能
            private string m_NetWorkFax;

            /// <summary>
            /// The constructor does no work, so all three strings stay null until set.
            /// </summary>
            public ScanTypeAccount()
	        {
	        }


            /// <summary>
            /// Pushスキャン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string PushScan
            {
                get { return m_PushScan; }
                set { m_PushScan = value; }
            }

            /// <summary>
            /// Pullスキャン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string PullScan
            {
                get { return m_PullScan; }
                set { m_PullScan = value; }
            }

            /// <summary>
            /// ネットワークFAX機能
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string NetWorkFax
            {
                get { return m_NetWorkFax; }
                set { m_NetWorkFax = value; }
            }
        }
}
