/*
 * Keeps one AuthKey string and offers a field copy and a null-aware value comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS
{
    /// クラス定義
    public class OperatorInfo
    {
        #region "メンバー変数"
        private string m_AuthKey;
        #endregion

        #region "コンストラクタ"
        /// クラスオブジェクト初期化
        public OperatorInfo()
        {
        }
        #endregion

        #region "Clone"
        /// <summary>
        /// Returns a new object with the same key reference. Because strings are immutable, later
        /// setting AuthKey on either object does not affect the other.
        /// </summary>
        public OperatorInfo Clone()
        {
            OperatorInfo newObj = new OperatorInfo();
            newObj.AuthKey = this.m_AuthKey;
            return newObj;
        }
        #endregion

        #region "Equals"
        /// <summary>
        /// Returns false for a null argument or when exactly one key is null. Two null keys are
        /// equal, and two non-null keys must match exactly by ordinal, case-sensitive comparison.
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            if (obj != null)
            {
                if (this.m_AuthKey == null && obj.AuthKey != null || this.m_AuthKey != null && obj.AuthKey == null)
                {
                    return false;
                }
                else if (this.m_AuthKey != null && obj.AuthKey != null)
                {
                    if (!obj.AuthKey.Equals(this.m_AuthKey))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region "プロパティ"
        public string AuthKey
        {
            set { m_AuthKey = value; }
            get { return m_AuthKey; }
        }
        #endregion

    }

}
