/*
 * Request that logs in to a device as administrator. Send resets the NACK state and passes the
 * ClientProtocol to the SetupClient for the address. Success is reported as true and a NACK as
 * false, with the NACK details kept in the inherited fields.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// オブジェクトに管理者ログインするメッセージを送信する要求情報を保持するクラスを提供します。
    /// </summary>
    public class LoginAdminRequest : SetupAppRequest
    {
        #region 内部メンバ

        #endregion

        #region コンストラクタ

        /// <summary>
        /// LoginAdminRequest クラスの新しいインスタンスを初期化します。
        /// </summary>
        public LoginAdminRequest()
            :
            base()
        {
            m_MessageName = "AppReqExtLogin";
        }

        #endregion

        /// <summary>
        /// オブジェクトに管理者ログインのメッセージを送信します。
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <returns>送信に成功した場合はTrue、NACK応答の場合はFalseが返却されます。</returns>
        public bool Send(string address, string adminPassword)
        {
            m_NackError = null;
            m_HasNackError = false;

            // No ApplicationType check comes before this call, unlike the delete, icon and
            // certificate requests in this document.
            SetupClient tc = SetupClientManager.GetSetupClient(address);
            tc.SetClientProtocol(ClientProtocol);
            try
            {
                tc.LoginAdmin(adminPassword);
                return true;
            }
            catch (CommonLibrary.SDKLibraryNackException e)
            {
                m_NackError = (CommonLibrary.Facade.NackError)e;
                m_HasNackError = true;
                // Only NACK exceptions become false; other exceptions reach the caller.
                return false;
            }
        }

    }
}
