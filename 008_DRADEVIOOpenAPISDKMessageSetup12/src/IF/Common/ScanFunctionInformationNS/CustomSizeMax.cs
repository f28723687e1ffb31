/*
 * Holds the largest custom scan area as X and Y strings, both null until set. No parsing or range
 * checks happen here, so any text passes through unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// カスタムサイズでのスキャンエリアの最大値
    /// </summary>
    public class CustomSizeMax
    {
        /// <summary>
        /// X方向の最大値
        /// </summary>
        private string m_X;
        /// <summary>
        /// Y方向の最大値
        /// </summary>
        private string m_Y;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomSizeMax()
        {
        }

        ///<summary>
        ///X方向の最大値
        ///</summary>
        public string X
        {
            get { return this.m_X; }
            // Stored as text, so callers must convert it to a number themselves.
            set { this.m_X = value; }
        }

        ///<summary>
        ///Y方向の最大値
        ///</summary>
        public string Y
        {
            get { return this.m_Y; }
            // Nothing ties Y to X, so either can be set alone.
            set { this.m_Y = value; }
        }
    }
}
