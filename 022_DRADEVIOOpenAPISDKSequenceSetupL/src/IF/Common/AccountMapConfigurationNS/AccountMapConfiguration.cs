/*
 * Pairs an optional print configuration with an optional scan configuration and gives the pair
 * deep copying and field-wise comparison. Clone and Equals both delegate to the child types' own
 * Clone and Equals, and a null child matches only another null child.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS
{
    public class AccountMapConfiguration
    {
        #region member
        private PrintConfiguration m_PrintConfiguration;
        private ScanConfiguration m_ScanConfiguration;
        #endregion member


        #region constructor
        public AccountMapConfiguration()
        {
            this.m_PrintConfiguration = null;
            this.m_ScanConfiguration = null;
        }

        /// <summary>
        /// Stores the given references as they are, so later changes to those objects show through
        /// this instance; use Clone to get an independent copy.
        /// </summary>
        public AccountMapConfiguration(
                    PrintConfiguration printConfiguration,
                    ScanConfiguration scanConfiguration
                    )
        {
            m_PrintConfiguration = printConfiguration;
            m_ScanConfiguration = scanConfiguration;
        }
        #endregion constructor


        #region public method
        
        /// <summary>
        /// Children that are null stay null in the copy, because the parameterless constructor sets
        /// both to null.
        /// </summary>
        public AccountMapConfiguration Clone()
        {  
            AccountMapConfiguration obj = new AccountMapConfiguration();
            if (this.m_PrintConfiguration != null)
            {
                obj.PrintConfiguration = this.m_PrintConfiguration.Clone();
            }
            if (this.m_ScanConfiguration != null)
            {
                obj.ScanConfiguration = this.m_ScanConfiguration.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Returns false for a null argument; two instances whose children are both null compare
        /// equal. This overload is chosen only when the argument's static type is
        /// AccountMapConfiguration, not when it is called through object.
        /// </summary>
        public bool Equals(AccountMapConfiguration obj)
        {
            if(obj != null)
            {
                if ((this.m_PrintConfiguration == null && obj.PrintConfiguration != null) || (this.m_PrintConfiguration != null && obj.PrintConfiguration == null))
                    return false;
                if (this.m_PrintConfiguration != null && obj.PrintConfiguration != null && obj.PrintConfiguration.Equals(this.m_PrintConfiguration) == false)
                    return false;

                if ((this.m_ScanConfiguration == null && obj.ScanConfiguration != null) || (this.m_ScanConfiguration != null && obj.ScanConfiguration == null))
                    return false;
                if (this.m_ScanConfiguration != null && obj.ScanConfiguration != null && obj.ScanConfiguration.Equals(this.m_ScanConfiguration) == false)
                    return false;
               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        public PrintConfiguration PrintConfiguration
        {
            get { return m_PrintConfiguration; }
            set { m_PrintConfiguration = value; }
        }

        public ScanConfiguration ScanConfiguration
        {
            get { return m_ScanConfiguration; }
            set { m_ScanConfiguration = value; }
        }

        #endregion
    }
}
