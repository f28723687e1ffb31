/*
 * Request that asks a device to delete one registered application by number. Send checks the
 * protocol's application type, gets the SetupClient for the address and hands it the protocol and
 * this request. A NACK is recorded in the inherited error fields instead of being thrown.
 * ToReqDeleteApplication and Parse convert between ApplicationNo and the IF ReqDeleteApplication
 * object, where the number is carried as a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// オブジェクトから指定したアプリケーションを削除するメッセージを送信する要求情報を保持するクラスを提供します。
    /// </summary>
    public class DeleteApplicationRequest : SetupAppRequest
    {
        #region 内部メンバ
        /// <summary>
        /// Stays 0 until it is set through ApplicationNo or Parse.
        /// </summary>
        private int m_ApplicationNo;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication m_BaseObject;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// DeleteApplicationRequest クラスの新しいインスタンスを初期化します。
        /// </summary>
        public DeleteApplicationRequest()
            :
            base()
        {
            m_MessageName = "AppReqExtDeleteApplication";
        }

        #endregion

        /// <summary>
        /// オブジェクトから指定したアプリケーションを削除するメッセージを送信します。
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <returns>同期送信の場合、戻り値として応答情報に設定されていた文字列が返却されます。非同期送信の場合、戻り値としてnullが返却されます。</returns>
        public string Send(string address, string adminPassword)
        {
            // Clears the previous call's NACK state first, so the NACK fields reflect only this
            // call.
            m_NackError = null;
            m_HasNackError = false;
            // Only the OpenAPI application type may send this message; any other type throws
            // before anything is sent.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != CommonLibrary.Facade.ApplicationType.OpenAPI)
            {
                throw new System.InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            // The client is looked up by address and must be given the current ClientProtocol
            // before the call.
            SetupClient tc = SetupClientManager.GetSetupClient(address);
            tc.SetClientProtocol(ClientProtocol);
            try
            {
                // A normal return passes back the client's string. Exceptions other than a NACK
                // propagate to the caller.
                return tc.DeleteApplication(this, adminPassword);
            }
            catch (CommonLibrary.SDKLibraryNackException e)
            {
                // A NACK is stored and turned into a null result, the same value an asynchronous
                // send returns. Only the NACK flag tells the two cases apart.
                m_NackError = (CommonLibrary.Facade.NackError)e;
                m_HasNackError = true;
                return null;
            }
        }

        /// <summary>
        /// アプリケーション削除機能の要求情報を取得します。
        /// </summary>
        /// <returns>生成されたアプリケーション削除機能の要求情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication ToReqDeleteApplication()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication baseObject = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication();
            baseObject.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ApplicationRegistration();
            // The IF object is built fresh from ApplicationNo, and BaseObject plays no part; for
            // example ApplicationNo 12 gives No "12".
            baseObject.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            return baseObject;
        }

        /// <summary>
        /// IFアプリケーション削除要求情報からプロパティへのマッピングを行います。
        /// </summary>
        /// <param name="source">IFアプリケーション削除要求情報</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            // A missing registration or a missing No keeps the current number. A non-numeric No
            // makes int.Parse throw.
            if (source.ApplicationRegistration != null)
            {
                if (source.ApplicationRegistration.No != null)
                {
                    this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
            }
        }

        /// <summary>
        /// アプリケーションのNo.（1～32）を取得または設定します。
        /// </summary>
        public int ApplicationNo
        {
            get
            {
                return this.m_ApplicationNo;
            }
            set
            {
                this.m_ApplicationNo = value;
            }
        }

        /// <summary>
        /// IFアプリケーション削除要求情報を取得または設定します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication BaseObject
        {
            get
            {
                return this.m_BaseObject;
            }
            set
            {
                this.m_BaseObject = value;
            }
        }
    }
}
