using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FullSettingNS
{
        /// <summary>
        /// Single-string record holding Operation.
        /// </summary>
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
            /// Copy this object
            /// </summary>
            /// <returns>A new FullSetting object which is the exact copy of this object</returns>
            public FullSetting Clone()
            {
                FullSetting result = new FullSetting();
                result.Operation = this.m_Operation;
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(FullSetting obj)
            {
                if(obj != null)
                {
                if (null == m_Operation && null != obj.Operation
                    || null != m_Operation && null == obj.Operation)
                {
                    return false;
                }
                if (null != m_Operation && null != obj.Operation)
                {
                    if (!obj.Operation.Equals(this.m_Operation))
                    {
                        return false;
                    }
                }

                return true;
                }
                else
                {
                    return false;
                }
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
