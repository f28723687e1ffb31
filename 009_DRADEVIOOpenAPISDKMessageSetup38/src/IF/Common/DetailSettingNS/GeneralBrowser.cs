/*
 * Holds the general browser function's settings. These are the primary and secondary OpenAPI
 * protocol connection settings, an authentication type, on/off strings for scan and pull print
 * jobs, pull print details, job notification, and a searchable PDF file name setting. Every
 * property simply stores or returns its field, so held objects are shared with the caller rather
 * than copied, and nothing checks the string values. A new instance has all seven members null
 * until they are assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for GeneralBrowser.
	/// </summary>
    public class GeneralBrowser
    {
		/// <summary>
		/// Connection settings kept as a primary and a secondary part. The primary part carries the
		/// address, port, SSL, timeout and destination URI.
		/// </summary>
		private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;

		private string m_AuthenticationType;

		private string m_ScanJobEnable;

		private string m_PullPrintJobEnable;

		private GeneralBrowserPullFunction m_GeneralBrowserPullFunction;

		/// <summary>
		/// This notification setting carries its own OpenAPIProtocolSetting, separate from the one
		/// above, so the two can hold different connection values.
		/// </summary>
		private JobNotifySetting m_JobNotifySetting;

		private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

		/// <summary>
		/// Constructor of GeneralBrowser
		/// </summary>
		public GeneralBrowser()
        {
            // The three string fields are not set here and stay null by default, like these four
            // object references.
            this.m_OpenAPIProtocolSetting = null;
            this.m_GeneralBrowserPullFunction = null;
            this.m_JobNotifySetting = null;
            this.m_SearchablePdfAdditionalFileName = null;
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
            // Only AppNode and WithRelayServerAuthentication are kept for pull print here.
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
                this.m_SearchablePdfAdditionalFileName = value;
            }
        }

    }
}
