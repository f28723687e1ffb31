/*
 * Reads the function limitation setting from a device: the constructor selects that setting kind
 * on the base request, and Send casts the base result to FunctionLimitationSettingInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetFunctionLimitationSettingRequest : GetDeviceSettingRequest
    {
        public GetFunctionLimitationSettingRequest()
        {
            base.DeviceSettingType = DeviceSettingType.FunctionLimitation;
        }
        public FunctionLimitationSettingInfo Send(string address, string adminPassword)
        {
            return (FunctionLimitationSettingInfo)base.Send(address, adminPassword);
        }
    }
}
