using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS
{
    /// <summary>アプリケーション情報</summary>
    /// <remarks> </remarks>
    public class ApplicationRegistration
    {
        /// <summary>アプリケーションID </summary>
        private string m_ID;

        /// <summary>アプリケーション番号</summary>
        private string m_No;

        /// <summary> アプリケーション情報 を新しく作成します。</summary>
        /// <remarks> </remarks>
        public ApplicationRegistration()
        {
        }

        /// <summary> アプリケーション情報 を新しく作成します。</summary>
        /// <param name="id">アプリケーションID</param>
        /// <param name="no">アプリケーション番号</param>
        /// <remarks> </remarks>
        public ApplicationRegistration(string id, string no)
        {
            // Both values are stored as given, and null is allowed.
            m_ID = id;
            m_No = no;
        }

        /// <summary>ApplicationRegistration オブジェクトを複製します。</summary>
        /// <returns>インスタンスのコピー</returns>
        /// <remarks> </remarks>
        public ApplicationRegistration Clone()
        {
            // Strings are immutable, so the copy can share them.
            ApplicationRegistration tTmp = new ApplicationRegistration();
            tTmp.ID = m_ID;
            tTmp.No = m_No;
            return tTmp;
        }

        /// <summary>目的オブジェクトのメンバの値が、自分自身のメンバと等しいかどうかを調べます。</summary>
        /// <param name="obj">比較する ApplicationRegistration オブジェクト</param>
        /// <returns>True：同値、False：非同値</returns>
        /// <remarks> </remarks>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument always gives false.
            if (obj != null)
            {
                // ID and No are each compared by ordinal string equality, and a null matches only
                // a null.
                if (m_ID == null && obj.ID != null || m_ID != null
                        && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                if (m_No == null && obj.No != null || m_No != null
                        && obj.No == null)
                {
                    return false;
                }
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>取得、設定するアプリケーションID を格納した String オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        /// <summary>取得、設定するアプリケーション番号 を格納した String オブジェクト</summary>
        /// <value> </value>
        /// <returns> </returns>
        /// <remarks> </remarks>
        public string No
        {
            set { m_No = value; }
            get { return m_No; }
        }
    }
}
