/*
 * Holds a general browser setting block made of seven nullable members: one protocol setting
 * object, three strings and three further nested setting objects, each exposed through a plain
 * property. Clone rebuilds an instance by cloning each present nested object and reusing the
 * string references. Equals compares the same seven members in declaration order and returns false
 * at the first one that differs in presence or value. A new instance starts with every member
 * null, and two new instances compare equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for GeneralBrowser.
	/// </summary>
    public class GeneralBrowser
    {
		/// <summary>
		/// Null means no protocol setting is present; Clone then leaves it null in the copy.
		/// </summary>
		private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;

		/// <summary>
		/// The three string members hold values exactly as given, with no parsing or validation in
		/// this class, and Equals compares them as exact strings.
		/// </summary>
		private string m_AuthenticationType;

		private string m_ScanJobEnable;

		private string m_PullPrintJobEnable;

		private GeneralBrowserPullFunction m_GeneralBrowserPullFunction;

		private JobNotifySetting m_JobNotifySetting;

		private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

		/// <summary>
		/// Constructor of GeneralBrowser
		/// </summary>
		public GeneralBrowser()
        {
            // Only the object members are reset explicitly; the three strings take the reference
            // default, null, so every member starts unset.
            this.m_OpenAPIProtocolSetting = null;
            this.m_GeneralBrowserPullFunction = null;
            this.m_JobNotifySetting = null;
            this.m_SearchablePdfAdditionalFileName = null;
        }

		/// <summary>
		/// The function to make Clone of GeneralBrowser Class object.
		/// </summary>
		/// <returns>The clone of GeneralBrowser Class object.</returns>
        public GeneralBrowser Clone()
        {
            GeneralBrowser obj = new GeneralBrowser();
            
            // Nested objects are cloned only when present, so a missing object remains missing in
            // the copy.
            if (this.m_OpenAPIProtocolSetting != null)
            {
                obj.OpenAPIProtocolSetting = this.m_OpenAPIProtocolSetting.Clone();
            }
            
            // Strings are immutable, so assigning the same reference gives the copy an independent
            // value.
            obj.AuthenticationType = m_AuthenticationType;
            
            obj.ScanJobEnable = m_ScanJobEnable;
            
            obj.PullPrintJobEnable = m_PullPrintJobEnable;
            
            if (this.m_GeneralBrowserPullFunction != null)
            {
                obj.GeneralBrowserPullFunction = this.m_GeneralBrowserPullFunction.Clone();
            }
            
            if (this.m_JobNotifySetting != null)
            {
                obj.JobNotifySetting = this.m_JobNotifySetting.Clone();
            }
            
            if (this.m_SearchablePdfAdditionalFileName != null)
            {
                obj.SearchablePdfAdditionalFileName = this.m_SearchablePdfAdditionalFileName.Clone();
            }
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">GeneralBrowser class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(GeneralBrowser obj)
        {
            // A null argument gives false before any member is read.
            if (obj != null)
            {
                // Exactly one side null is a difference; both null counts as a match and skips the
                // value check that follows.
                if ((this.m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null) || (this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null))
                {
                    return false;
                }
                if ((this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null) && !obj.OpenAPIProtocolSetting.Equals(this.m_OpenAPIProtocolSetting))
                {
                    return false;
                }
                if ((this.m_AuthenticationType == null && obj.AuthenticationType != null) || (this.m_AuthenticationType != null && obj.AuthenticationType == null))
                {
                    return false;
                }
                // String comparison is ordinal and case-sensitive, so "true" and "True" are
                // unequal.
                if ((this.m_AuthenticationType != null && obj.AuthenticationType != null) && !obj.AuthenticationType.Equals(this.m_AuthenticationType))
                {
                    return false;
                }
                if ((this.m_ScanJobEnable == null && obj.ScanJobEnable != null) || (this.m_ScanJobEnable != null && obj.ScanJobEnable == null))
                {
                    return false;
                }
                if ((this.m_ScanJobEnable != null && obj.ScanJobEnable != null) && !obj.ScanJobEnable.Equals(this.m_ScanJobEnable))
                {
                    return false;
                }
                if ((this.m_PullPrintJobEnable == null && obj.PullPrintJobEnable != null) || (this.m_PullPrintJobEnable != null && obj.PullPrintJobEnable == null))
                {
                    return false;
                }
                if ((this.m_PullPrintJobEnable != null && obj.PullPrintJobEnable != null) && !obj.PullPrintJobEnable.Equals(this.m_PullPrintJobEnable))
                {
                    return false;
                }
                if ((this.m_GeneralBrowserPullFunction == null && obj.GeneralBrowserPullFunction != null) || (this.m_GeneralBrowserPullFunction != null && obj.GeneralBrowserPullFunction == null))
                {
                    return false;
                }
                // The nested comparison is done by the argument's object,
                // obj.GeneralBrowserPullFunction.Equals, so that type's rules decide the outcome.
                if ((this.m_GeneralBrowserPullFunction != null && obj.GeneralBrowserPullFunction != null) && !obj.GeneralBrowserPullFunction.Equals(this.m_GeneralBrowserPullFunction))
                {
                    return false;
                }
                if ((this.m_JobNotifySetting == null && obj.JobNotifySetting != null) || (this.m_JobNotifySetting != null && obj.JobNotifySetting == null))
                {
                    return false;
                }
                if ((this.m_JobNotifySetting != null && obj.JobNotifySetting != null) && !obj.JobNotifySetting.Equals(this.m_JobNotifySetting))
                {
                    return false;
                }
                if ((this.m_SearchablePdfAdditionalFileName == null && obj.SearchablePdfAdditionalFileName != null) || (this.m_SearchablePdfAdditionalFileName != null && obj.SearchablePdfAdditionalFileName == null))
                {
                    return false;
                }
                if ((this.m_SearchablePdfAdditionalFileName != null && obj.SearchablePdfAdditionalFileName != null) && !obj.SearchablePdfAdditionalFileName.Equals(this.m_SearchablePdfAdditionalFileName))
                {
                    return false;
                }
                // Reached only after all seven members matched.
                return true;
            }
            else
            {
                return false;
            }
        }

  		/// <summary>
		/// Member of m_OpenAPIProtocolSetting.
		/// </summary>
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            get
            {
                return this.m_OpenAPIProtocolSetting;
            }
            set
            {
                // Stores the given object itself, so edits made later through the caller's
                // reference are seen here.
                this.m_OpenAPIProtocolSetting = value;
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
                // Any string is accepted, including an empty one; empty and null are kept distinct
                // and compare unequal.
                this.m_AuthenticationType = value;
            }
        }

		/// <summary>
		/// Member of m_ScanJobEnable.
		/// </summary>
        public string ScanJobEnable
        {
            get
            {
                return this.m_ScanJobEnable;
            }
            set
            {
                // Stored as given, so a value differing only in letter case makes Equals report a
                // difference.
                this.m_ScanJobEnable = value;
            }
        }

		/// <summary>
		/// Member of m_PullPrintJobEnable.
		/// </summary>
        public string PullPrintJobEnable
        {
            get
            {
                return this.m_PullPrintJobEnable;
            }
            set
            {
                this.m_PullPrintJobEnable = value;
            }
        }

		/// <summary>
		/// Member of m_GeneralBrowserPullFunction.
		/// </summary>
        public GeneralBrowserPullFunction GeneralBrowserPullFunction
        {
            get
            {
                return this.m_GeneralBrowserPullFunction;
            }
            set
            {
                this.m_GeneralBrowserPullFunction = value;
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
		/// Member of m_SearchablePdfAdditionalFileName.
		/// </summary>
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            get
            {
                return this.m_SearchablePdfAdditionalFileName;
            }
            set
            {
                // Setting null removes this member, which Clone and Equals then treat as absent.
                this.m_SearchablePdfAdditionalFileName = value;
            }
        }

    }
}
