/*
 * Holds two text settings for a browser pull function, an application node and a relay-server
 * authentication switch, as unvalidated get/set pairs; both start as null because the constructor
 * sets nothing.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
        public class GeneralBrowserPullFunction
        {
            /// <summary>
            /// アプリケーションノード
            /// </summary>
            private string m_AppNode;
            /// <summary>
            /// 中継サーバー認証有りで運用する
            /// </summary>
            private string m_WithRelayServerAuthentication;

            public GeneralBrowserPullFunction()
	        {
	        }


            /// <summary>
            /// アプリケーションノード
            /// </summary>
            public string AppNode
            {
                get { return m_AppNode; }
                set { m_AppNode = value; }
            }

            /// <summary>
            /// 中継サーバー認証有りで運用する
            /// </summary>
            public string WithRelayServerAuthentication
            {
                get { return m_WithRelayServerAuthentication; }
                // Kept as a string, so the switch value is not converted or checked here.
                set { m_WithRelayServerAuthentication = value; }
            }
        }
}
