using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// This class stores the setting value（Group type) for an icon acquisition.
	/// </summary>
	public class GetGroupIconRequest : GetIconRequest
	{
		private GroupingSetting m_GroupingSetting;

		/// <summary>
		/// Create an instance.
		/// </summary>
		public GetGroupIconRequest()
			: base(IconType.Group)
		{
			m_GroupingSetting = new GroupingSetting();
		}

		/// <summary>
		/// send the icon acquisition request.
		/// </summary>
		/// <param name="address">a logical address of the device</param>
		/// <returns>Returns the stream of Icon image data</returns>
		public System.IO.Stream Send(String address)
		{
			m_NackError = null;
			m_HasNackError = false;

			if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.PlatformService)
			{
				throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
			}
			SetupClient client = SetupClientManager.GetSetupClient(address);
			client.SetClientProtocol(this.ClientProtocol);
			try
			{
				return (client.GetGroupIcon(this));
			}
			catch (CommonLibrary.SDKLibraryNackException e)
			{
				this.m_NackError = e;
				this.m_HasNackError = true;
				// A NACK returns null instead of a stream. Callers must check HasNackError or test
				// for null.
				return null;
			}
		}
		/// <summary>
		/// Request to setup the icon.
		/// </summary>
		/// <returns>Group icon setup request object</returns>
		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon ToReqGetIcon()
		{
			// The base request is built first, and then the application registration is removed,
			// so a group request carries only the group number and the icon type.
			IF.ReqGetIconNS.ReqGetIcon temp = base.ToReqGetIcon();
			temp.ApplicationGroupingSetting = new IF.ReqGetIconNS.ApplicationGroupingSetting();
			// This throws when GroupingSetting has been set to null through the property.
			temp.ApplicationGroupingSetting.GroupNo = m_GroupingSetting.GroupNo.ToString();
			temp.ApplicationRegistration = null;
			return temp;
		}

		/// <summary>
		/// Request to setup the icon.
		/// </summary>
		/// <param name="source">Group icon setup request object</param>
		public override void ToReqGetIcon(IF.ReqGetIconNS.ReqGetIcon source)
		{
			// The base implementation checks source for null before the grouping element is read
			// here.
			base.ToReqGetIcon(source);
			if (source.ApplicationGroupingSetting != null && source.ApplicationGroupingSetting.GroupNo != null)
			{
				m_GroupingSetting.GroupNo = Int32.Parse(source.ApplicationGroupingSetting.GroupNo);
			}
		}
		//----------------------------------------------------
		// Attribute
		//----------------------------------------------------
		/// <summary>
		/// Number of the group on the AppList.xml.
		/// </summary>
		public GroupingSetting GroupingSetting
		{
			get
			{
				return this.m_GroupingSetting;
			}
			set
			{
				this.m_GroupingSetting = value;
			}
		}

	}
}
