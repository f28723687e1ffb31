/*
 * A request identified only by its read-only OpenAPI message name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IDevRequest
    {
        string OpenAPIMessageName
        {
            get;
        }
    }
}
