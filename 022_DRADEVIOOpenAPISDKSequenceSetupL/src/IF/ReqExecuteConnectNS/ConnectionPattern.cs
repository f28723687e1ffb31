/*
 * Holds up to three optional server-testing settings for a connect request and gives them deep
 * copying and field-by-field comparison. Each setting starts out null and is set through its
 * property. Clone builds a new instance and fills in a clone of each non-null setting. Equals
 * walks the three settings in declaration order and returns false at the first difference. A null
 * setting matches only a null setting on the other side.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS 
{
    public class ConnectionPattern 
    {
        // パラメータを定義する
        #region Parameters
        private ApplicationServerTesting m_ApplicationServerTesting;
        private JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;
        private WebContentsServerTesting m_WebContentsServerTesting;
        #endregion
        // コンストラクタ
        #region Constructor 
        public ConnectionPattern() 
        {
            // Every setting starts out absent, and both Clone and Equals test for null before
            // touching a setting.
            m_ApplicationServerTesting = null;
            m_JobStatusNotificationServerTesting = null;
            m_WebContentsServerTesting = null;
        }
        #endregion

        /// <summary>
        /// Settings that are null stay null in the copy, because the new instance's constructor
        /// already sets them to null; only the non-null ones are cloned. How deep each copy goes is
        /// left to that setting's own Clone.
        /// </summary>
        public ConnectionPattern Clone() {
            ConnectionPattern val = new ConnectionPattern();
            if( this.m_ApplicationServerTesting != null) {
                val.ApplicationServerTesting = this.m_ApplicationServerTesting.Clone();        
            }
            if( this.m_JobStatusNotificationServerTesting != null) {
                val.JobStatusNotificationServerTesting = this.m_JobStatusNotificationServerTesting.Clone();        
            }
            if( this.m_WebContentsServerTesting != null) {
                val.WebContentsServerTesting = this.m_WebContentsServerTesting.Clone();        
            }

            return val;

        }

        /// <summary>
        /// This is an overload that takes this type, not an override of Object.Equals(object), so a
        /// call through the object overload still compares references. Each setting is checked in
        /// three steps: null on one side only fails, null on both sides passes, and otherwise obj's
        /// setting has its Equals called with this instance's setting.
        /// </summary>
        public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ConnectionPattern obj) {
            if (obj != null) {
                if (m_ApplicationServerTesting == null && obj.ApplicationServerTesting != null) { return false; }
                if (m_ApplicationServerTesting != null && obj.ApplicationServerTesting == null) { return false; }
                if (m_ApplicationServerTesting != null && obj.ApplicationServerTesting != null) { if (!obj.ApplicationServerTesting.Equals(m_ApplicationServerTesting)) { return false; } }
                if (m_JobStatusNotificationServerTesting == null && obj.JobStatusNotificationServerTesting != null) { return false; }
                if (m_JobStatusNotificationServerTesting != null && obj.JobStatusNotificationServerTesting == null) { return false; }
                if (m_JobStatusNotificationServerTesting != null && obj.JobStatusNotificationServerTesting != null) { if (!obj.JobStatusNotificationServerTesting.Equals(m_JobStatusNotificationServerTesting)) { return false; } }
                if (m_WebContentsServerTesting == null && obj.WebContentsServerTesting != null) { return false; }
                if (m_WebContentsServerTesting != null && obj.WebContentsServerTesting == null) { return false; }
                if (m_WebContentsServerTesting != null && obj.WebContentsServerTesting != null) { if (!obj.WebContentsServerTesting.Equals(m_WebContentsServerTesting)) { return false; } }

                return true;
            }
            else {
                // A null argument is unequal even to an instance whose settings are all null.
                return false;
            }
        }

        #region Setter/Getter
        public ApplicationServerTesting ApplicationServerTesting { get { return m_ApplicationServerTesting; } set { m_ApplicationServerTesting = value; } }        
        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting { get { return m_JobStatusNotificationServerTesting; } set { m_JobStatusNotificationServerTesting = value; } }        
        public WebContentsServerTesting WebContentsServerTesting { get { return m_WebContentsServerTesting; } set { m_WebContentsServerTesting = value; } }        
        #endregion
    }
}
