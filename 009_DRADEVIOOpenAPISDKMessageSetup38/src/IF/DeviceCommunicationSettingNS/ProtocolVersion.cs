using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// プロトコルバージョン情報
    /// </summary>
    public class ProtocolVersion
    {
        /// <summary>
        /// Majorバージョン
        /// </summary>
        private string m_Major;
        /// <summary>
        /// Minorバージョン
        /// </summary>
        private string m_Minor;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProtocolVersion()
        {
        }

        ///<summary>
        ///Major
        ///</summary>
        public string Major
        {
            get { return this.m_Major; }
            set { this.m_Major = value; }
        }

        ///<summary>
        ///Minor
        ///</summary>
        public string Minor
        {
            get { return this.m_Minor; }
            set { this.m_Minor = value; }
        }
    }
}
