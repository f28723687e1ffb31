/*
 * Holds four mapping-type values as strings, one each for copy, print, scan and fax, and supports
 * copying and comparison. Clone copies the four references, which is enough because strings are
 * immutable. Equals checks the fields in order and stops at the first difference.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapTypeNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapTypeNS
{
    public class AccountMapType
    {
        #region member
        private string m_CopyMapType;
        private string m_PrintMapType;
        private string m_ScanMapType;
        private string m_FaxMapType;
        #endregion member


        #region constructor
        /// <summary>
        /// All four fields stay null until they are set.
        /// </summary>
        public AccountMapType()
        {
        }
        #endregion constructor


        #region public method
        
        public AccountMapType Clone()
        {
            AccountMapType obj = new AccountMapType();
            obj.CopyMapType = m_CopyMapType;
            obj.PrintMapType = m_PrintMapType;
            obj.ScanMapType = m_ScanMapType;
            obj.FaxMapType = m_FaxMapType;
  
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument. Each field matches only when both sides are null or
        /// both hold the same text under string.Equals, which is ordinal and case-sensitive, so "1"
        /// and "01" do not match, nor do "a" and "A".
        /// </summary>
        public bool Equals(AccountMapType obj)
        {
            if(obj != null)
            {
                // The first test catches the case where one side is null and the other is not. The
                // second test compares text only when both sides are non-null, so two nulls pass.
                if ((m_CopyMapType == null && obj.CopyMapType != null )|| (m_CopyMapType != null && obj.CopyMapType == null))
                    return false;
                if (m_CopyMapType != null && obj.CopyMapType != null && obj.CopyMapType.Equals(m_CopyMapType) == false)
                    return false;

                if ((m_PrintMapType == null && obj.PrintMapType != null) || (m_PrintMapType != null && obj.PrintMapType == null))
                    return false;
                if (m_PrintMapType != null && obj.PrintMapType != null && obj.PrintMapType.Equals(m_PrintMapType) == false)
                    return false;

                if ((m_ScanMapType == null && obj.ScanMapType != null) || (m_ScanMapType != null && obj.ScanMapType == null))
                    return false;
                if (m_ScanMapType != null && obj.ScanMapType != null && obj.ScanMapType.Equals(m_ScanMapType) == false)
                    return false;

                if ((m_FaxMapType == null && obj.FaxMapType != null) || (m_FaxMapType != null && obj.FaxMapType == null))
                    return false;
                if (m_FaxMapType != null && obj.FaxMapType != null && obj.FaxMapType.Equals(m_FaxMapType) == false)
                    return false;

               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        public string CopyMapType
        {
            get { return m_CopyMapType; }
            set { m_CopyMapType = value; }
        }

        public string PrintMapType
        {
            get { return m_PrintMapType; }
            set { m_PrintMapType = value; }
        }

        public string ScanMapType
        {
            get { return m_ScanMapType; }
            set { m_ScanMapType = value; }
        }

        public string FaxMapType
        {
            get { return m_FaxMapType; }
            set { m_FaxMapType = value; }
        }

        #endregion
    }
}
