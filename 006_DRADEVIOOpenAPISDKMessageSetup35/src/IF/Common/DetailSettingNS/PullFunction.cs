using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for PullFunction.
	/// </summary>
    public class PullFunction
    {
		private string m_AppNode;

		/// <summary>
		/// Indicates JobNotify setting.
		/// </summary>
		private JobNotifySetting m_JobNotifySetting;

		/// <summary>
		/// Indicates AuthenticationType.
		/// </summary>
		/// <remarks>
		///  0: No Authentication
		///  1: External Authentication
		///  2: Administrator Authentication
		///  missing:2:Administrator Authentication
		/// </remarks>
		private string m_AuthenticationType;

		/// <summary>
		/// Indicates WithRelayServerAuthentication Function Setting.
		/// </summary>
		/// <remarks>
		///  0: Disable
		///  1: Enable
		///  missing:*:*:-1
		///  XML DEFAULT:*:*:None
		/// </remarks>
		private string m_WithRelayServerAuthentication;

		/// <summary>
		/// Constructor of PullFunction
		/// </summary>
		public PullFunction()
        {
            this.m_JobNotifySetting = null;
        }

		/// <summary>
		/// The function to make Clone of PullFunction Class object.
		/// </summary>
		/// <returns>The clone of PullFunction Class object.</returns>
        public PullFunction Clone()
        {
            PullFunction obj = new PullFunction();
            
            obj.AppNode = m_AppNode;
            
            // The null check is needed because Clone is an instance call, and the constructor
            // already leaves the field null.
            if (this.m_JobNotifySetting != null)
            {
                obj.JobNotifySetting = this.m_JobNotifySetting.Clone();
            }
            
            obj.AuthenticationType = m_AuthenticationType;
            
            obj.WithRelayServerAuthentication = m_WithRelayServerAuthentication;
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">PullFunction class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(PullFunction obj)
        {
            if (obj != null)
            {
                // Each field first checks the case where only one side is null, so that the value
                // comparison never dereferences null.
                if ((this.m_AppNode == null && obj.AppNode != null) || (this.m_AppNode != null && obj.AppNode == null))
                {
                    return false;
                }
                if ((this.m_AppNode != null && obj.AppNode != null) && !obj.AppNode.Equals(this.m_AppNode))
                {
                    return false;
                }
                // JobNotifySetting equality follows that type's Equals, which is called on the
                // argument's instance.
                if ((this.m_JobNotifySetting == null && obj.JobNotifySetting != null) || (this.m_JobNotifySetting != null && obj.JobNotifySetting == null))
                {
                    return false;
                }
                if ((this.m_JobNotifySetting != null && obj.JobNotifySetting != null) && !obj.JobNotifySetting.Equals(this.m_JobNotifySetting))
                {
                    return false;
                }
                // AuthenticationType is compared as raw text, so "2" and a missing value differ
                // even if both mean the same setting.
                if ((this.m_AuthenticationType == null && obj.AuthenticationType != null) || (this.m_AuthenticationType != null && obj.AuthenticationType == null))
                {
                    return false;
                }
                if ((this.m_AuthenticationType != null && obj.AuthenticationType != null) && !obj.AuthenticationType.Equals(this.m_AuthenticationType))
                {
                    return false;
                }
                // This is the last field. A field added later must also be added here and in
                // Clone.
                if ((this.m_WithRelayServerAuthentication == null && obj.WithRelayServerAuthentication != null) || (this.m_WithRelayServerAuthentication != null && obj.WithRelayServerAuthentication == null))
                {
                    return false;
                }
                if ((this.m_WithRelayServerAuthentication != null && obj.WithRelayServerAuthentication != null) && !obj.WithRelayServerAuthentication.Equals(this.m_WithRelayServerAuthentication))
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
		/// Member of m_AppNode.
		/// </summary>
        public string AppNode
        {
            get
            {
                return this.m_AppNode;
            }
            set
            {
                this.m_AppNode = value;
            }
        }

		/// <summary>
		/// Member of m_JobNotifySetting.
		/// </summary>
        public JobNotifySetting JobNotifySetting
        {
            get
            {
                return this.m_JobNotifySetting;
            }
            set
            {
                this.m_JobNotifySetting = value;
            }
        }

		/// <summary>
		/// Member of m_AuthenticationType.
		/// </summary>
        public string AuthenticationType
        {
            get
            {
                return this.m_AuthenticationType;
            }
            set
            {
                this.m_AuthenticationType = value;
            }
        }

		/// <summary>
		/// Member of m_WithRelayServerAuthentication.
		/// </summary>
        public string WithRelayServerAuthentication
        {
            get
            {
                return this.m_WithRelayServerAuthentication;
            }
            set
            {
                this.m_WithRelayServerAuthentication = value;
            }
        }

    }
}
