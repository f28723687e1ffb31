using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// This class stores the setting value to communicate with a device.
	/// </summary>
	public class InterruptCommunicationCheckRequest : SetupAppRequest
	{
		private IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck m_BaseObject;

		/// <summary>
		/// Create an instance.
		/// </summary>
		public InterruptCommunicationCheckRequest()
		{
			m_MessageName = "AppReqExtInterruptCommunicationCheck";
		}

		/// <summary>
		/// It communicate with the device to confirm the existence of the busy.
		/// </summary>
		/// <param name="address">a logical address of the device </param>
		/// <returns>false:NACK error,true:ACK</returns>
		public Boolean Send(String address)
		{
			// The NACK state is cleared first, so it reflects only this call even when an
			// exception other than a NACK escapes.
			m_NackError = null;
			m_HasNackError = false;

			// Only the PlatformService application type is accepted, and the check runs before any
			// client is obtained. A null ClientProtocol or FunctionVersion throws
			// NullReferenceException instead.
			if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.PlatformService)
			{
				throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
			}
			SetupClient client = SetupClientManager.GetSetupClient(address);
			client.SetClientProtocol(this.ClientProtocol);
			try
			{
				client.InterruptCommunicationCheck(this);
			}
			catch (CommonLibrary.SDKLibraryNackException e)
			{
				this.m_NackError = e;
				this.m_HasNackError = true;
				return false;
			}
			return true;
		}

		/// <summary>
		/// ReqInterruptCommunicationCheck type。
		/// </summary>
		/// <returns>ReqInterruptCommunicationCheck command object</returns>
		public IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck ToReqInterruptCommunicationCheck()
		{
			// The request has no fields to fill, so a new empty object is returned each time and
			// BaseObject is not used.
			return new IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck();
		}

		/// <summary>
		/// It analyzes the ReqInterruptCommunicationCheck object, and updates attributes.
		/// </summary>
		/// <param name="source">ReqInterruptCommunicationCheck object to set up</param>
		public void Parse(IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck source)
		{
			// Parse only checks for null, because there are no attributes to take from the source.
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
		}
		//----------------------------------------------------
		// Attribute
		//----------------------------------------------------
		/// <summary>
		/// ReqInterruptCommunicationCheck
		/// </summary>
		public IF.ReqInterruptCommunicationCheckNS.ReqInterruptCommunicationCheck BaseObject
		{
			get
			{
				return this.m_BaseObject;
			}
			set
			{
				this.m_BaseObject = value;
			}
		}
	}
}
