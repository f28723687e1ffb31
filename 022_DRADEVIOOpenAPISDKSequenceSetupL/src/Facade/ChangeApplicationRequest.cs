/*
 * Request that changes the details of an already registered application, identified by its number
 * and ID. Send checks that the client protocol is set for a setup application, gets the setup
 * client for the address and lets it make the change. A device NACK becomes a false result, with
 * the error kept on the request. ToReqSetApplicationDetails builds the protocol structure and
 * reuses SetApplicationRequest's detail-setting conversion, so both requests describe an
 * application the same way.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 登録済みアプリケーションの詳細を変更する要求です (AppReqExtSetApplicationDetails): the
    /// application's number and ID, and its detail setting built as SetApplicationRequest builds it.
    /// </summary>
    public class ChangeApplicationRequest : SetupAppRequest
    {
        private ApplicationSettingInfo m_Application;
        private IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails m_BaseObject;

        /// <summary>コンストラクタです。</summary>
        public ChangeApplicationRequest()
        {
            m_MessageName = "AppReqExtSetApplicationDetails";
        }

        /// <summary>
        /// 要求を送信します。A NACK from the device is kept (HasNackError, NackError) and gives
        /// false; other errors are thrown.
        /// </summary>
        public bool Send(string address, string adminPassword)
        {
            // The NACK state is cleared first, so a NACK from an earlier Send on the same object
            // is not reported for this one.
            m_NackError = null;
            m_HasNackError = false;

            // Only a setup-application protocol may send this request; any other ApplicationType
            // throws before anything is sent.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient client = SetupClientManager.GetSetupClient(address);
            // The request's own ClientProtocol is handed to the client before the change is made.
            client.SetClientProtocol(ClientProtocol);
            try
            {
                return client.ChangeApplication(this, adminPassword);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ex)
            {
                m_NackError = ex;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// <see cref="IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails"/>型のオブジェクトを返します。
        /// </summary>
        public IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails ToReqSetApplicationDetails()
        {
            IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails r = new IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails();
            r.ApplicationRegistration = new IF.ReqSetApplicationDetailsNS.ApplicationRegistration();
            // m_Application is read without a null check, so Application must be set before this
            // is called.
            r.ApplicationRegistration.No = m_Application.No.ToString();
            r.ApplicationRegistration.ID = m_Application.ID;
            // A temporary SetApplicationRequest is used only for its ToDetailSetting conversion of
            // the same application.
            SetApplicationRequest details = new SetApplicationRequest();
            details.Application = m_Application;
            r.DetailSetting = details.ToDetailSetting();
            return r;
        }

        /// <summary>変更するアプリケーション</summary>
        public ApplicationSettingInfo Application
        {
            get { return m_Application; }
            set { m_Application = value; }
        }

        /// <summary>
        /// 要求をあらわすXMLの構造体を取得・設定します (sent as it is when set).
        /// </summary>
        public IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
