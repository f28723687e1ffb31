
/*
 * A client bound to a read-only device address, with settable port, SSL and request timeout. Its
 * settings come either from a device description, which reports success as a bool, or from
 * defaults.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IOpenAPIClient
    {
        bool InitSettingWithDeviceDescription();

        void InitSettingWithDefault();

        bool IsDeviceAlive();

        string IPAddress { get;}

        int Port { get;set; }

        bool Ssl { get;set; }

        int RequestTimeout { get;set; }
        
        OpenAPIAuthenticationSetting OpenAPIAuthentication { get;}

        OpenAPIVersionSetting OpenAPIVersion { get;}

    }
}
