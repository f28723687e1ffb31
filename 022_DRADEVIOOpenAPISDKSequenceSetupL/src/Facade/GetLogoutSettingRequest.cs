/*
 * Reads the logout setting from a device by fixing the base request's setting kind to Logout and
 * casting Send's result to LogoutSettingInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class GetLogoutSettingRequest : GetDeviceSettingRequest
    {
        public GetLogoutSettingRequest()
        {
            base.DeviceSettingType = DeviceSettingType.Logout;
        }
        public LogoutSettingInfo Send(string address, string adminPassword)
        {
            return (LogoutSettingInfo)base.Send(address, adminPassword);
        }
    }
}
