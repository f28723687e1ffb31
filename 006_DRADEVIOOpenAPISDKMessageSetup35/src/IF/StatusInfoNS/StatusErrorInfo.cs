/*
 * Holds one status error entry: a process name, a status ID, and optional Result and Fault
 * objects. Clone and Equals cover the same four values. The strings are copied as references and
 * compared with string equality. Result and Fault go through their own Clone and Equals. Null on
 * both sides counts as equal, while null against a set value never does.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS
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
            // ProcessName and StatusID also stay null until set, and Clone and Equals accept that
            // null state for every field.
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

			cln.ProcessName = this.m_ProcessName;

			cln.StatusID = this.m_StatusID;

			// When this instance has no Result or Fault, the copy keeps the constructor's null for
			// it.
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
		/// The Equals Method of StatusErrorInfo.
		/// </summary>
		/// <param name="obj">StatusErrorInfo class.</param>
		/// <returns>Bool comparison result of the StatusErrorInfo classes.</returns>
		public bool Equals(StatusErrorInfo obj)
		{
			// Checks run in field order and stop at the first mismatch. A null argument returns
			// false.
			if (obj != null)			
			{
				if( (this.m_ProcessName == null && obj.ProcessName != null)
					 || (this.m_ProcessName != null && obj.ProcessName == null))
				{
					return false;
				}
				
				// Reached with both names set or both null, and only the first case compares text,
				// ordinally and case-sensitively.
				if( this.m_ProcessName != null
					 && obj.ProcessName != null
					 && !obj.ProcessName.Equals(this.m_ProcessName))
				{
					return false;
				}
				
				if( (this.m_StatusID == null && obj.StatusID != null)
					 || (this.m_StatusID != null && obj.StatusID == null))
				{
					return false;
				}
				
				if( this.m_StatusID != null
					 && obj.StatusID != null
					 && !obj.StatusID.Equals(this.m_StatusID))
				{
					return false;
				}
				
				// Result and Fault are compared through their own Equals, called on obj's value
				// with this instance's value as argument.
				if( (this.m_Result == null && obj.Result != null)
					 || (this.m_Result != null && obj.Result == null))
				{
					return false;
				}
				
				if( this.m_Result != null
					 && obj.Result != null
					 && !obj.Result.Equals(this.m_Result))
				{
					return false;
				}

                if ((this.m_Fault == null && obj.Fault != null)
                     || (this.m_Fault != null && obj.Fault == null))
                {
                    return false;
                }

                if (this.m_Fault != null
                     && obj.Fault != null
                     && !obj.Fault.Equals(this.m_Fault))
                {
                    return false;
                }
            }
			else
			{
				return false;
			}
			// Reached only after every field matched.
			return true;		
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
