/*
 * Reads the ubiquitous print function setting from a device. The constructor selects that setting
 * type, and Send hides the base Send only to cast the result to UbiquitousPrintSettingInfo.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetUbiquitousPrintSettingRequest : GetDeviceSettingRequest
    {
        public GetUbiquitousPrintSettingRequest()
        {
            DeviceSettingType = DeviceSettingType.UbiquitousPrintFunctionSetting;
        }
        
        public new UbiquitousPrintSettingInfo Send(string address, string adminPassword)
        {
            // The cast throws InvalidCastException if the base returns another type. A null result
            // passes through as null.
            return (UbiquitousPrintSettingInfo)base.Send(address, adminPassword);
        }
    }
}
