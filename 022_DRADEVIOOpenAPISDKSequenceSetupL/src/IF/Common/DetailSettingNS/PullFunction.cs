/*
 * Holds the pull-print function settings of a detail setting: app node, job-accept notification
 * timing, authentication type and relay-server authentication option. Three are strings, and
 * JobNotifySetting is a nested object that may be null. Clone copies the strings and clones the
 * nested setting when present. Equals checks the four fields in declaration order with the same
 * null-pairing rule and returns false at the first mismatch.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// プルプリント
    /// </summary>
    /// <remarks>非公開</remarks>
    public class PullFunction
    {
        #region "Private Variable"
        /// <summary>
        /// Null until set through the constructor or the property.
        /// </summary>
        private string m_AppNode;
        /// <summary>
        /// Optional nested setting; Clone and Equals both handle null.
        /// </summary>
        private JobNotifySetting m_JobNotifySetting;
        /// <summary>
        /// 認証タイプ
        /// </summary>
        private string m_AuthenticationType;
        /// <summary>
        /// リレーサーバー経由時の認証設定
        /// </summary>
        private string m_WithRelayServerAuthentication;
        #endregion

        #region "Constructor"
        /// <summary>
        /// プルプリント
        /// </summary>
        public PullFunction()
        {
            // Only the nested setting is set explicitly; the string fields keep their default of
            // null.
            m_JobNotifySetting = null;
        }
        /// <summary>
        /// プルプリント
        /// </summary>
        /// <param name="appNode">AppNode</param>
        /// <param name="jobNotifySetting">ジョブ受付通知タイミング</param>
        /// <param name="authenticationType">認証タイプ</param>
        /// <param name="withRelayServerAuthentication">リレーサーバー経由時の認証設定</param>
        public PullFunction(string appNode, JobNotifySetting jobNotifySetting, string authenticationType, string withRelayServerAuthentication)
        {
            // Stored as given, so the nested setting is shared with the caller, not copied.
            m_AppNode = appNode;
            m_JobNotifySetting = jobNotifySetting;
            m_AuthenticationType = authenticationType;
            m_WithRelayServerAuthentication = withRelayServerAuthentication;
        }
        #endregion

        #region "Function"

        /// <summary>
        /// PullFunctionの複製を生成して返します。
        /// </summary>
        /// <returns>PullFunctionの複製</returns>
        public PullFunction Clone()
        {
            // Instance generation.
            PullFunction clone = new PullFunction();

            // Copy properties.
            clone.AppNode = this.m_AppNode;
            // Cloned only when present, so a null setting stays null in the copy.
            if (this.m_JobNotifySetting != null)
            {
                clone.JobNotifySetting = this.m_JobNotifySetting.Clone();
            }
            // Strings are immutable, so sharing them keeps the copy independent of the source.
            clone.AuthenticationType = this.m_AuthenticationType;
            clone.WithRelayServerAuthentication = this.m_WithRelayServerAuthentication;

            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトと、この PullFunction クラスの現在のインスタンスが等価かどうかを調べます。
        /// </summary>
        /// <param name="obj">比較対象インスタンス</param>
        /// <returns>結果</returns>
        public bool Equals(PullFunction obj)
        {
            if (obj != null)
            {
                // Both null is equal and exactly one null is unequal; otherwise String.Equals
                // compares ordinally and case-sensitively.
                if (this.m_AppNode == null && obj.AppNode != null || this.m_AppNode != null && obj.AppNode == null)
                {
                    return false;
                }
                if (this.m_AppNode != null && obj.AppNode != null && !obj.AppNode.Equals(this.m_AppNode))
                {
                    return false;
                }
                if (this.m_JobNotifySetting == null && obj.JobNotifySetting != null || this.m_JobNotifySetting != null && obj.JobNotifySetting == null)
                {
                    return false;
                }
                // The nested setting is compared through JobNotifySetting.Equals, called on the
                // argument's value.
                if (this.m_JobNotifySetting != null && obj.JobNotifySetting != null && !obj.JobNotifySetting.Equals(this.m_JobNotifySetting))
                {
                    return false;
                }
                if (this.m_AuthenticationType == null && obj.AuthenticationType != null || this.m_AuthenticationType != null && obj.AuthenticationType == null)
                {
                    return false;
                }
                // AuthenticationType is compared as exact text, so values differing only in case
                // or padding count as different.
                if (this.m_AuthenticationType != null && obj.AuthenticationType != null && !obj.AuthenticationType.Equals(this.m_AuthenticationType))
                {
                    return false;
                }
                if (this.m_WithRelayServerAuthentication == null && obj.WithRelayServerAuthentication != null || this.m_WithRelayServerAuthentication != null && obj.WithRelayServerAuthentication == null)
                {
                    return false;
                }
                if (this.m_WithRelayServerAuthentication != null && obj.WithRelayServerAuthentication != null && !obj.WithRelayServerAuthentication.Equals(this.m_WithRelayServerAuthentication))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        #endregion

        #region "Public Property"
        /// <summary>
        /// AppNode
        /// </summary>
        public string AppNode
        {
            get { return m_AppNode; }
            set { m_AppNode = value; }
        }
        /// <summary>
        /// ジョブ受付通知タイミング
        /// </summary>
        public JobNotifySetting JobNotifySetting
        {
            get { return m_JobNotifySetting; }
            // Null is accepted and handled by Clone and Equals; a non-null value is stored by
            // reference.
            set { m_JobNotifySetting = value; }
        }
        /// <summary>
        /// 認証タイプ
        /// </summary>
        public string AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }
        /// <summary>
        /// リレーサーバー経由時の認証設定
        /// </summary>
        public string WithRelayServerAuthentication
        {
            get { return m_WithRelayServerAuthentication; }
            set { m_WithRelayServerAuthentication = value; }
        }
        #endregion

    }
}
