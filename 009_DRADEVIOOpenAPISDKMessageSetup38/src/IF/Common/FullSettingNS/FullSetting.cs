/*
 * Wraps a single Operation string with a plain getter and setter; it starts as null and nothing
 * here checks or interprets its value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FullSettingNS
{
        public class FullSetting
        {
            /// <summary>
            /// ノードパス
            /// 値の範囲:
            ///  Trust
            /// </summary>
            private string m_Operation;

            public FullSetting()
	        {
	        }


            /// <summary>
            /// ノードパス
            /// 値の範囲:
            ///  Trust
            /// </summary>
            public string Operation
            {
                get { return m_Operation; }
                set { m_Operation = value; }
            }
        }
}
