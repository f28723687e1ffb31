

/*
 * A request exposing its client protocol, OpenAPI message name and whether a NACK error occurred.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IAppRequest
    {
        #region IAppRequest メンバ
        OpenAPIClientProtocol ClientProtocol { get;}

        string OpenAPIMessageName { get;}

        bool HasNackError { get;}

        #endregion
        
    }
}
