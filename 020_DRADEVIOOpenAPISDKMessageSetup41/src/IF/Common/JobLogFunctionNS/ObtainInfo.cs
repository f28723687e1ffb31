using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.JobLogFunctionNS
{
	/// <summary>
	/// Class for ObtainInfo.
	/// </summary>
    public class ObtainInfo
    {
		/// <summary>
		/// Indicates the presence or absence of partiality in the total count information.
		/// If the edition target is excluded, the element is not generated.
		/// </summary>
		private string m_Total;

		/// <summary>
		/// Indicates the presence or absence of partiality in the account information.
		/// If the edition target is excluded, the element is not generated.
		/// </summary>
		private string m_Account;

		/// <summary>
		/// Indicates the presence or absence of partiality in the audit log.
		/// If the edition target is excluded, the element is not generated.
		/// </summary>
		private string m_Audit;

		/// <summary>
		/// Constructor of ObtainInfo
		/// </summary>
		public ObtainInfo()
        {
        }

		/// <summary>
		/// The function to make Clone of ObtainInfo Class object.
		/// </summary>
		/// <returns>The clone of ObtainInfo Class object.</returns>
        public ObtainInfo Clone()
        {
            ObtainInfo obj = new ObtainInfo();
            
            obj.Total = m_Total;
            
            obj.Account = m_Account;
            
            obj.Audit = m_Audit;
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">ObtainInfo class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(ObtainInfo obj)
        {
            // A null argument returns false rather than throwing.
            if (obj != null)
            {
                // This null check comes before the value check so that Equals is never called on a
                // null Total.
                if ((this.m_Total == null && obj.Total != null) || (this.m_Total != null && obj.Total == null))
                {
                    return false;
                }
                if ((this.m_Total != null && obj.Total != null) && !obj.Total.Equals(this.m_Total))
                {
                    return false;
                }
                // Account follows the same rules as Total: null equals null only, and otherwise
                // the strings must match exactly.
                if ((this.m_Account == null && obj.Account != null) || (this.m_Account != null && obj.Account == null))
                {
                    return false;
                }
                if ((this.m_Account != null && obj.Account != null) && !obj.Account.Equals(this.m_Account))
                {
                    return false;
                }
                // Audit is compared the same way. A field added later must be handled here and in
                // Clone as well.
                if ((this.m_Audit == null && obj.Audit != null) || (this.m_Audit != null && obj.Audit == null))
                {
                    return false;
                }
                if ((this.m_Audit != null && obj.Audit != null) && !obj.Audit.Equals(this.m_Audit))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

  		/// <summary>
		/// Member of m_Total.
		/// </summary>
        public string Total
        {
            get
            {
                return this.m_Total;
            }
            set
            {
                this.m_Total = value;
            }
        }

		/// <summary>
		/// Member of m_Account.
		/// </summary>
        public string Account
        {
            get
            {
                return this.m_Account;
            }
            set
            {
                this.m_Account = value;
            }
        }

		/// <summary>
		/// Member of m_Audit.
		/// </summary>
        public string Audit
        {
            get
            {
                return this.m_Audit;
            }
            set
            {
                this.m_Audit = value;
            }
        }

    }
}
