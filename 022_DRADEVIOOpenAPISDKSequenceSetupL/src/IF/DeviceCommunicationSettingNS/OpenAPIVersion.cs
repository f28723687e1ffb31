/*
 * Groups two nested version objects, one for the protocol and one for the implementation, and
 * provides Clone and Equals over them. Both members are optional. Clone calls each present
 * object's own Clone, and Equals applies a null test and then the nested type's Equals to the
 * protocol version first and the implementation version second, returning false at the first
 * difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// OpenAPIバージョン
    /// </summary>
    public class OpenAPIVersion
    {
        /// <summary>
        /// プロトコルバージョン
        /// </summary>
        private ProtocolVersion m_ProtocolVersion;

        /// <summary>
        /// 適合バージョン
        /// </summary>
        private ImplementVersion m_ImplementVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIVersion()
        {
            // Both start null, so a default instance clones to another default instance and
            // compares equal to it.
            this.m_ProtocolVersion = null;
            this.m_ImplementVersion = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="protocolVersion">プロトコルバージョン</param>
        /// <param name="implementVersion">適合バージョン</param>
        public OpenAPIVersion(ProtocolVersion protocolVersion, ImplementVersion implementVersion)
        {
            // Both objects are stored by reference; the caller and this instance share them until
            // Clone is used.
            this.m_ProtocolVersion = protocolVersion;
            this.m_ImplementVersion = implementVersion;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public OpenAPIVersion Clone()
        {
            OpenAPIVersion obj = new OpenAPIVersion();
            // Each nested object is cloned only when present, because calling Clone on null would
            // throw.
            if (this.m_ProtocolVersion != null)
            {
                obj.ProtocolVersion = this.m_ProtocolVersion.Clone();
            }
            if (this.m_ImplementVersion != null)
            {
                obj.ImplementVersion = this.m_ImplementVersion.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(OpenAPIVersion obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; two nulls pass.
                if ((this.m_ProtocolVersion == null && obj.ProtocolVersion != null) ||
                    (this.m_ProtocolVersion != null && obj.ProtocolVersion == null))
                {
                    return false;
                }
                // The argument's ProtocolVersion receives the call with this instance's object
                // passed in, so the result depends on ProtocolVersion.Equals.
                if (this.m_ProtocolVersion != null &&
                    obj.ProtocolVersion != null && !obj.ProtocolVersion.Equals(this.m_ProtocolVersion))
                {
                    return false;
                }
                if ((this.m_ImplementVersion == null && obj.ImplementVersion != null) ||
                    (this.m_ImplementVersion != null && obj.ImplementVersion == null))
                {
                    return false;
                }
                // Reached only when the protocol versions matched; a difference here alone makes
                // the whole result false.
                if (this.m_ImplementVersion != null &&
                    obj.ImplementVersion != null && !obj.ImplementVersion.Equals(this.m_ImplementVersion))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// プロトコルバージョンプロパティ
        /// </summary>
        public ProtocolVersion ProtocolVersion
        {
            set { this.m_ProtocolVersion = value; }
            get { return this.m_ProtocolVersion; }
        }

        /// <summary>
        /// 適合バージョンプロパティ
        /// </summary>
        public ImplementVersion ImplementVersion
        {
            set { this.m_ImplementVersion = value; }
            get { return this.m_ImplementVersion; }
        }
    }
}
