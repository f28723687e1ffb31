using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.JobLogFunctionNS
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
