/*
 * Requests device information from the device at a given address and returns it, or records a
 * negative acknowledgement instead. The constructor fixes the message name. Send clears earlier
 * nack state, checks that the protocol's application type is Setup, gets a client for the address
 * from SetupClientManager, applies this request's protocol to it, then calls GetDeviceInfo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Describe the GetDeviceInfo request.
    /// </summary>
    public partial class GetDeviceInfoRequest : SetupAppRequest
    {
        /// <summary>
        /// Initialize GetDeviceInfoRequest Class.
        /// </summary>
        public GetDeviceInfoRequest() : base()
        {
            m_MessageName = "AppReqExtGetDeviceInfo";
        }

        /// <summary>
        /// Send the GetDeviceInfo message and receive response.
        /// </summary>
        /// <param name="address">MFP address.</param>
        /// <returns><see cref="DeviceInfo"/></returns>
        /// <exception cref="InvalidOperationException">Application Type is not Setup.</exception>
        public DeviceInfo Send(string address)
        {
            // Cleared first so a nack from an earlier call does not persist after a later success
            // or throw.
            m_NackError = null;
            m_HasNackError = false;

            // Checked before any client lookup, so a wrong application type throws without
            // touching a client.
            if (ApplicationType.Setup != this.ClientProtocol.FunctionVersion.ApplicationType)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);

            // Applied before the call so the client carries this request's protocol.
            client.SetClientProtocol(this.ClientProtocol);

            try
            {
                return client.GetDeviceInfo();
            }
            catch (SDKLibraryNackException te)
            {
                // The nack is kept as a NackError, so the caller sees a null result with the error
                // recorded here.
                m_NackError = (NackError)te;
                m_HasNackError = true;
            }

            // Reached only after a caught nack; other exceptions propagate to the caller.
            return null;
        }
    }
}
