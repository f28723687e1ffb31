/*
 * A report identified only by its read-only OpenAPI message name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IDevReport
    {
        string OpenAPIMessageName
        {
            get;
        }
    }

}
