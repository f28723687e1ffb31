/*
 * A read-only response giving a result flag, error message and OpenAPI message name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IAppResponse
    {
        #region IAppResponse メンバ

        bool Result { get;}

        string ErrorMessage { get;}
        
        string OpenAPIMessageName { get;}
        #endregion
    }
}
