/*
 * Holds the job log application's settings and converts them to and from a DetailSetting. These
 * are a primary server, a near-full notification flag and an application proxy. It also copies a
 * LicenseInfo into the inherited LicenseInfo object. Reading a DetailSetting updates the existing
 * ServerSetting and ApplicationProxySetting objects in place instead of replacing them, so
 * instances obtained earlier through the properties see the new values.
 */
using System;
using System.IO;
using System.Globalization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DetailSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class JobManagementApplicationInfo:ApplicationSettingInfo
    {
		private ServerSetting m_Server;
		private bool m_NotifyNearFullInfo;
		private ApplicationProxySetting m_ApplicationProxy;

        public JobManagementApplicationInfo()
        {
            // Marks the inherited FunctionVersion as JOB_LOG. The nested settings start as fresh
            // objects and the near-full notice starts off.
            FunctionVersion.ApplicationType = ApplicationType.JOB_LOG;
			m_Server = new ServerSetting();
			m_NotifyNearFullInfo = false;
			m_ApplicationProxy = new ApplicationProxySetting();
        }
        protected override void Deserialize(Stream stream)
        {
        }
        /// <summary>
        /// Converts current instance to a DetailSetting.
        /// </summary>
        /// <returns>A new DetailSetting instance to store information of current instance.</returns>
        public virtual DetailSetting ToDetailSetting()
        {
            // The JobLog branch is built in full on every call, so m_Server must not be null here.
            // The proxy is optional and is left out when null.
            DetailSetting target = new DetailSetting();

			target.JobLog = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.JobLog();
			target.JobLog.OpenAPIProtocolSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.OpenAPIProtocolSetting();
			target.JobLog.OpenAPIProtocolSetting.PrimarySetting = m_Server.ToServerSetting();
			target.JobLog.NearFullSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.NearFullSetting();
			target.JobLog.NearFullSetting.Enable = OAPConvert.OFFON(m_NotifyNearFullInfo);
			if(m_ApplicationProxy != null)
			{
				target.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
			}
            return target;
        }

        public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            // A null source disables the license. Any non-null source enables it, even one whose
            // fields are all null.
            if (source == null)
            {
                LicenseInfo.Enabled = false;
                return;
            }
            LicenseInfo.Enabled = true;
            // A null field leaves the earlier license value in place; it does not clear it.
            if (source.ApplicationCode != null)
            {
                LicenseInfo.ApplicationCode = source.ApplicationCode;
            }
            if (source.IndexCode != null)
            {
                LicenseInfo.IndexCode = source.IndexCode;
            }
            if (source.RegionCode != null)
            {
                LicenseInfo.RegionCode = source.RegionCode;
            }
            if (source.VendorCode != null)
            {
                LicenseInfo.VendorCode = source.VendorCode;
            }
            // The expiry is accepted only in the exact form yyyyMMdd'T'HHmmss'Z' under the
            // invariant culture, with Z matched as a literal. A null string or one in any other
            // form leaves ExpirationDate unchanged.
            DateTime date;
            // "yyyyMMdd'T'HHmmss'Z'" is special time format defind by OpenAPI
            if (source.ExpireDate != null && 
                DateTime.TryParseExact(
                    source.ExpireDate, 
                    "yyyyMMdd'T'HHmmss'Z'",
                    DateTimeFormatInfo.InvariantInfo, 
                    DateTimeStyles.None, 
                    out date))
            {
                LicenseInfo.ExpirationDate = date;
            }
        }

		/// <summary>
		/// Converts a DetailSetting to current instance.
		/// </summary>
		/// <param name="source">The source to transfer from.</param>
		public virtual void ToDetailSetting(DetailSetting source)
		{
			if (source == null)
			{
				new SDKLibraryArgumentNullException("source");
				return;
			}

			// Each branch is read only when present, so a partial DetailSetting updates only the
			// parts it contains. The near-full flag needs both NearFullSetting and its Enable
			// value.
			if(source.JobLog != null)
			{
				if(source.JobLog.OpenAPIProtocolSetting!= null && source.JobLog.OpenAPIProtocolSetting.PrimarySetting != null)
				{
					// Writes into the existing ServerSetting object.
					m_Server.ToServerSetting(source.JobLog.OpenAPIProtocolSetting.PrimarySetting);
				}
				if(source.JobLog.NearFullSetting != null && source.JobLog.NearFullSetting.Enable != null)
				{
					m_NotifyNearFullInfo = OAPConvert.OFFON(source.JobLog.NearFullSetting.Enable);
				}
			}
			if(source.ApplicationProxySetting != null)
			{
				// The proxy is updated in place as well, so m_ApplicationProxy must not be null
				// when the source carries a proxy setting.
				m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
			}
		}


		public ServerSetting ServerSetting
		{
			set
			{
				m_Server = value;
			}
			get
			{
				return m_Server;
			}
		}

		public bool NotifyNearFullInfo
		{
			set
			{
				m_NotifyNearFullInfo = value;
			}
			get
			{
				return m_NotifyNearFullInfo;
			}
		}
		public ApplicationProxySetting ApplicationProxy
		{
			set
			{
				m_ApplicationProxy = value;
			}
			get
			{
				return m_ApplicationProxy;
			}
		}

    }
}
