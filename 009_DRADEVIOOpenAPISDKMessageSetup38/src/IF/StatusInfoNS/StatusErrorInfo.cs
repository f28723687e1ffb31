using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.StatusInfoNS
{
	/// <summary>
	/// The definition class of the element StatusErrorInfo.
	/// </summary>
	public class StatusErrorInfo
	{
		// Fields
		// ProcessName
		private string m_ProcessName;
		// StatusID
		private string m_StatusID;
		// Result
        private Result m_Result;
        // Fault
        private Fault m_Fault;
		/// <summary>
		/// Initialization of StatusErrorInfo class.
		/// </summary>
		public StatusErrorInfo()
		{
            // ProcessName and StatusID are not assigned here, so all four fields start as null.
            this.m_Result = null;
            this.m_Fault = null;
		}
		/// <summary>
		/// Cloning of StatusErrorInfo class.
		/// </summary>
		/// <returns>Cloned StatusErrorInfo class.</returns>
		public StatusErrorInfo Clone()
		{
			StatusErrorInfo cln = new StatusErrorInfo();

			// The strings are shared with the clone. Result and Fault are deep-cloned only when
			// they are non-null.
			cln.ProcessName = this.m_ProcessName;

			cln.StatusID = this.m_StatusID;

			if(this.m_Result != null)
			{
				cln.Result = this.m_Result.Clone();
			}

            if (this.m_Fault != null)
            {
                cln.Fault = this.m_Fault.Clone();
            }
			return cln;
		}
		/// <summary>
		/// Accessor to ProcessName.
		/// </summary>
		public string ProcessName
		{
			get
			{
				return m_ProcessName;
			}
			set
			{
				m_ProcessName = value;
			}
		}
		/// <summary>
		/// Accessor to StatusID.
		/// </summary>
		public string StatusID
		{
			get
			{
				return m_StatusID;
			}
			set
			{
				m_StatusID = value;
			}
		}
		/// <summary>
		/// Accessor to Result.
		/// </summary>
		public Result Result
		{
			get
			{
				return m_Result;
			}
			set
			{
				m_Result = value;
			}
		}
        /// <summary>
        /// Accessor to Fault.
        /// </summary>
        public Fault Fault
        {
            get
            {
                return m_Fault;
            }
            set
            {
                m_Fault = value;
            }
        }

	}
}
