/*
 * Keeps the key string that identifies the operator for the custom control request. The property
 * stores and returns the value as given, so null, empty or overlong keys are not rejected here.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS
{
    /// <summary>
    /// 操作者情報クラス
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// 認証キー
        /// </summary>
        private string m_AuthKey;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// 認証キープロパティ
        /// </summary>
        public string AuthKey
        {
            get
            {
                return m_AuthKey;
            }
            set
            {
                m_AuthKey = value;
            }
        }
    }
}
