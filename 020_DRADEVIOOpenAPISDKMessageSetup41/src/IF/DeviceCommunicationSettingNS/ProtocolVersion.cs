/*
 * Holds a protocol version as two strings, Major and Minor, with a Clone that copies both and an
 * Equals overload that compares them as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS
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

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ProtocolVersion Clone()
        {
            // Both parts are immutable strings, so copying their references gives a fully
            // independent clone.
            ProtocolVersion instance = new ProtocolVersion();
            instance.Major = this.m_Major;
            instance.Minor = this.m_Minor;
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(ProtocolVersion obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Major is checked before Minor, and the first difference returns false; two nulls
            // count as equal.
            if (this.m_Major == null && obj.Major != null ||
                this.m_Major != null && obj.Major == null)
            {
                return false;
            }
            // The comparison is textual, not numeric: Major "1" and "01" differ, and nothing here
            // orders versions or decides which one is newer.
            if (this.m_Major != null && obj.Major != null &&
                !obj.Major.Equals(this.m_Major))
            {
                return false;
            }
            if (this.m_Minor == null && obj.Minor != null ||
                this.m_Minor != null && obj.Minor == null)
            {
                return false;
            }
            if (this.m_Minor != null && obj.Minor != null &&
                !obj.Minor.Equals(this.m_Minor))
            {
                return false;
            }
            // True only when Major and Minor both match, each being either null on both sides or
            // an equal string.
            return true;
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
