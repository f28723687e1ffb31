/*
 * A response whose result and error message can be set, with a read-only message name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface IDevResponse
    {
        #region IAppResponse メンバ

        bool Result { get; set;}

        string ErrorMessage { get; set;}

        string OpenAPIMessageName { get;}
        #endregion
    }
}
