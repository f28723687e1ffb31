/*
 * Holds the outcome of connection checks against three servers, one block per server, each of
 * which may be null. Clone copies every present block through that block's own Clone. Equals
 * compares the three blocks in declaration order, returning false at the first mismatch. Nothing
 * here runs a check; the blocks can only be filled through the property setters.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS
{
    /// <summary>接続の確認結果</summary>
    /// <remarks> </remarks>
    public class ConnectionResult
    {

        /// <summary>アプリケーションサーバー</summary>
        private ApplicationServerTesting m_ApplicationServerTesting;

        /// <summary>ジョブステータス通知サーバー</summary>
        private JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;

        /// <summary>アイコン取得サーバー</summary>
        private WebContentsServerTesting m_WebContentsServerTesting;

        /// <summary>接続の確認結果を初期化します。</summary>
        /// <remarks> </remarks>
        public ConnectionResult()
        {
            // All three blocks start null, and a null block is carried through Clone and Equals as
            // a valid state.
            m_ApplicationServerTesting = null;
            m_JobStatusNotificationServerTesting = null;
            m_WebContentsServerTesting = null;
        }

        /// <summary> ConnectionResult オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public ConnectionResult Clone()
        {
            // Starts from the parameterless constructor, so absent blocks remain null on the copy.
            ConnectionResult tTmp = new ConnectionResult();
            // Each block is copied only if present, so the copy does not share block objects with
            // the source.
            if (m_ApplicationServerTesting != null)
            {
                tTmp.ApplicationServerTesting = m_ApplicationServerTesting.Clone();
            }
            if (m_JobStatusNotificationServerTesting != null)
            {
                tTmp.JobStatusNotificationServerTesting = m_JobStatusNotificationServerTesting.Clone();
            }
            if (m_WebContentsServerTesting != null)
            {
                tTmp.WebContentsServerTesting = m_WebContentsServerTesting.Clone();
            }
            return tTmp;
        }

        /// <summary> 目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する ConnectionResult オブジェクト</param>
        /// <returns>True：同値、False：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(ConnectionResult obj)
        {
            // An overload taking ConnectionResult, not an override of object.Equals, and a null
            // argument returns false.
            if (obj != null)
            {
                // Each block gets the same two-step test: exactly one side null returns false,
                // then blocks present on both sides go to that type's Equals. For example, two
                // results with only the application server block set, and those blocks equal, give
                // true.
                if (m_ApplicationServerTesting == null && obj.ApplicationServerTesting != null
                        || m_ApplicationServerTesting != null && obj.ApplicationServerTesting == null)
                {
                    return false;
                }
                if (m_ApplicationServerTesting != null && obj.ApplicationServerTesting != null
                        && !obj.ApplicationServerTesting.Equals(m_ApplicationServerTesting))
                {
                    return false;
                }
                // The && binds tighter than ||, so this reads as (this null and other set) or
                // (this set and other null).
                if (m_JobStatusNotificationServerTesting == null
                        && obj.JobStatusNotificationServerTesting != null
                        || m_JobStatusNotificationServerTesting != null
                        && obj.JobStatusNotificationServerTesting == null)
                {
                    return false;
                }
                if (m_JobStatusNotificationServerTesting != null
                        && obj.JobStatusNotificationServerTesting != null
                        && !obj.JobStatusNotificationServerTesting.Equals(m_JobStatusNotificationServerTesting))
                {
                    return false;
                }
                if (m_WebContentsServerTesting == null
                        && obj.WebContentsServerTesting != null
                        || m_WebContentsServerTesting != null
                        && obj.WebContentsServerTesting == null)
                {
                    return false;
                }
                // Comparison is delegated to WebContentsServerTesting's own Equals, called on the
                // argument's block.
                if (m_WebContentsServerTesting != null
                        && obj.WebContentsServerTesting != null
                        && !obj.WebContentsServerTesting.Equals(m_WebContentsServerTesting))
                {
                    return false;
                }
                // Reached only when all three blocks match, including all three null on both
                // sides.
                return true;
            }
            return false;
        }

        /// <summary>取得、設定するアプリケーションサーバーを格納したApplicationServerTesting オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public ApplicationServerTesting ApplicationServerTesting
        {
            // Setters store by reference without copying, so a block assigned here stays shared
            // with the caller.
            set { m_ApplicationServerTesting = value; }
            get { return m_ApplicationServerTesting; }
        }
        /// <summary>取得、設定するジョブステータス通知サーバーを格納したJobStatusNotificationServerTesting オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting
        {
            set { m_JobStatusNotificationServerTesting = value; }
            get { return m_JobStatusNotificationServerTesting; }
        }
        /// <summary>取得、設定するアイコン取得サーバーを格納したWebContentsServerTesting オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public WebContentsServerTesting WebContentsServerTesting
        {
            set { m_WebContentsServerTesting = value; }
            get { return m_WebContentsServerTesting; }
        }
    }
}
