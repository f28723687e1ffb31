using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS
{
        /// <summary>
        /// Version record that keeps the application type and the major, minor and special parts as
        /// separate strings.
        /// </summary>
        public class FunctionVersion
        {
            /// <summary>
            /// アプリケーションタイプ
            /// 値の範囲:
            ///  Trust
            /// </summary>
            private string m_ApplicationType;
            /// <summary>
            /// メジャーバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Major;
            /// <summary>
            /// マイナーバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Minor;
            /// <summary>
            /// スペシャルバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            private string m_Special;

            public FunctionVersion()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new FunctionVersion object which is the exact copy of this object</returns>
            public FunctionVersion Clone()
            {
                FunctionVersion result = new FunctionVersion();
                result.ApplicationType = this.m_ApplicationType;
                result.Major = this.m_Major;
                result.Minor = this.m_Minor;
                result.Special = this.m_Special;
                return result;
            }


            /// <summary>
            /// アプリケーションタイプ
            /// 値の範囲:
            ///  Trust
            /// </summary>
            public string ApplicationType
            {
                get { return m_ApplicationType; }
                set { m_ApplicationType = value; }
            }

            /// <summary>
            /// メジャーバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Major
            {
                get { return m_Major; }
                set { m_Major = value; }
            }

            /// <summary>
            /// マイナーバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Minor
            {
                get { return m_Minor; }
                set { m_Minor = value; }
            }

            /// <summary>
            /// スペシャルバージョン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string Special
            {
                get { return m_Special; }
                set { m_Special = value; }
            }
        }
}
