/*
 * Holds a primary and a secondary address string, with Clone making a copy and Equals comparing
 * both addresses by value. The two fields are independent, and either may be null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// クラス定義
    public class ApplicationServerTesting
    {
        #region "メンバー変数"
        private string m_PrimaryAddress;
        private string m_SecondaryAddress;
        #endregion

        public ApplicationServerTesting()
        {
        }

        #region "Clone"
        /// <summary>
        /// Copies both references. Strings are immutable, so the copy can be changed through its
        /// setters without affecting the original.
        /// </summary>
        public ApplicationServerTesting Clone()
        {
            ApplicationServerTesting newObj = new ApplicationServerTesting();
            newObj.PrimaryAddress = this.m_PrimaryAddress;
            newObj.SecondaryAddress = this.m_SecondaryAddress;

            return newObj;
        }
        #endregion

        #region "Equals"
        /// <summary>
        /// Checks the primary address first and returns false at the first mismatch. A null on one
        /// side and a non-null on the other is a mismatch, while two nulls match. The comparison is
        /// ordinal and case-sensitive, so addresses differing only in letter case are unequal.
        /// </summary>
        public bool Equals(ApplicationServerTesting obj)
        {
            if (obj != null)
            {
                if (this.m_PrimaryAddress == null && obj.PrimaryAddress != null || this.m_PrimaryAddress != null && obj.PrimaryAddress == null)
                {
                    return false;
                }
                else if (this.m_PrimaryAddress != null && obj.PrimaryAddress != null)
                {
                    if (!obj.PrimaryAddress.Equals(this.m_PrimaryAddress))
                    {
                        return false;
                    }
                }

                if (this.m_SecondaryAddress == null && obj.SecondaryAddress != null || this.m_SecondaryAddress != null && obj.SecondaryAddress == null)
                {
                    return false;
                }
                else if (this.m_SecondaryAddress != null && obj.SecondaryAddress != null)
                {
                    if (!obj.SecondaryAddress.Equals(this.m_SecondaryAddress))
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
        /// <summary>
        /// There is no validation or trimming; the value is stored as given, including empty
        /// strings.
        /// </summary>
        public string PrimaryAddress
        {
            set { m_PrimaryAddress = value; }
            get { return m_PrimaryAddress; }
        }

        public string SecondaryAddress
        {
            set { m_SecondaryAddress = value; }
            get { return m_SecondaryAddress; }
        }
        #endregion
    }

}
