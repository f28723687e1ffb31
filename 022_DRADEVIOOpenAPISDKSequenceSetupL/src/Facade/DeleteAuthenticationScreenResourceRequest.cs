/*
 * Builds and sends the request that deletes the authentication screen's language data for one
 * language. Send checks the application type, hands this object and the admin password to the
 * setup client for the address, and turns a NACK into a false result. ToReqDeleteLanguageData
 * gives the message body, which carries only the language's enum number.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 認証画面リソース(言語データ)を削除する要求です (AppReqExtDeleteLanguageData), for one
    /// language.
    /// </summary>
    public class DeleteAuthenticationScreenResourceRequest : SetupAppRequest
    {
        private PanelLanguage m_Language;
        private IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData m_BaseObject;

        /// <summary>コンストラクタです。</summary>
        public DeleteAuthenticationScreenResourceRequest()
        {
            this.m_MessageName = "AppReqExtDeleteLanguageData";
        }

        /// <summary>
        /// 要求を送信します。A NACK from the device is kept (HasNackError, NackError) and gives
        /// false; other errors are thrown.
        /// </summary>
        /// <param name="address">要求送信先のIPアドレスまたはホスト名。</param>
        /// <param name="adminPassword">管理者パスワード。</param>
        public bool Send(string address, string adminPassword)
        {
            // Both NACK fields are cleared first, so a NACK left from an earlier call on the same
            // object is not reported for this one.
            this.m_NackError = null;
            this.m_HasNackError = false;

            // Only a card authentication setup protocol may send this; any other application type
            // fails here before the device is contacted.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupCardAuth)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in " +
                    "ClientProtocol.FunctionVersion property. : " +
                    this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // This must come before the delete call so that the call runs with this request's
            // ClientProtocol.
            setupClient.SetClientProtocol(this.ClientProtocol);
            try
            {
                // Any exception other than SDKLibraryNackException passes out of Send unchanged.
                setupClient.DeleteAuthenticationScreenResource(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException nackException)
            {
                this.m_NackError = nackException;
                this.m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// <see cref="IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData"/>型のオブジェクトを返します (the language as its number).
        /// </summary>
        public IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqDeleteLanguageData()
        {
            IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData libObj = new IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();
            // The enum's underlying number goes out as decimal text, so a Language value cast from
            // an undefined number is sent as that number.
            libObj.SpecifiedLanguage = ((int)this.m_Language).ToString();
            return libObj;
        }

        /// <summary>削除する言語</summary>
        public PanelLanguage Language
        {
            get { return this.m_Language; }
            set { this.m_Language = value; }
        }

        /// <summary>
        /// 要求をあらわすXMLの構造体を取得・設定します (sent as it is when set).
        /// </summary>
        public IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
