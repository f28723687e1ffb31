/*
 * Fetches the application logo icon from a device. The constructor fixes the base request's icon
 * type to ApplicationLogo. Send checks that the protocol's application type is Setup, gets a Setup
 * client for the address, applies this request's protocol and asks for the logo icon as a Stream.
 * A device NACK is caught and stored on the request, and Send returns null, so a null result means
 * the error properties must be read. Both conversion overrides simply call the base, so the
 * message keeps whatever the base puts in it, including any application registration.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// アプリケーションロゴアイコンを取得するGetIconリクエストです。
    /// </summary>
    public class GetApplicationLogoIconRequest : GetIconRequest
    {
        #region コンストラクタ・デストラクタ

        /// <summary>
        /// アプリケーションロゴアイコンを取得するGetIconリクエストのオブジェクトの新しいインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// コンストラクタは、IconTypeに列挙子ApplicationLogoのアイコン取得用のリクエストを作成します。このリクエストでは、アプリケーションロゴアイコンを取得するGetIconリクエストを作成できます。アプリケーションロゴアイコンを取得する場合には、GetIconリクエストのIconTypeには変更を作成できません。
        /// </remarks>
        public GetApplicationLogoIconRequest()
            : base(IconType.ApplicationLogo)
        {
        }
        #endregion

        #region Send

        /// <summary>
        /// 指定したアドレスのデバイスに、アイコン情報取得を送信します。
        /// </summary>
        /// <param name="address">送信先デバイスのアドレスを指定します。</param>
        /// <returns>取得したアプリケーションロゴアイコンが格納されたStreamオブジェクトを返します。</returns>
        /// <exception cref="SDKLibraryArgumentNullException">addressがnullの場合にスローされます。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">addressをIPv6で指定した場合、ランスコープ付きのアドレスでないとスローされます。</exception>
        /// <exception cref="SDKLibraryArgumentFormatException">addressがURI形式ではない場合にスローされます。</exception>
        /// <exception cref="System.InvalidOperationException">ClientProtocolプロパティのFunctionVersion.ApplicationTypeがApplicationType.Setupではない場合にスローされます</exception>
        /// <exception cref="SDKLibraryProtocolException">生成されたメッセージが不正な場合、デバイスからの応答メッセージが不正な場合にスローされます。</exception>
        /// <exception cref="SDKLibraryHttpConnectionException">指定したアドレスへの接続に失敗した場合にスローされます。</exception>
        public Stream Send(string address)
        {
            // Resetting the error fields first means a later successful Send does not leave an
            // older NACK visible.
            this.m_NackError = null;
            this.m_HasNackError = false;
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }
            SetupClient setup = SetupClientManager.GetSetupClient(address);
            setup.SetClientProtocol(this.ClientProtocol);
            try
            {
                return setup.GetLogoIcon(this);
            }
            catch (SDKLibraryNackException nackException)
            {
                // The cast turns the caught NACK exception into the stored NackError. Exceptions
                // of any other type from the client pass through to the caller unchanged.
                this.m_NackError = (NackError)nackException;
                this.m_HasNackError = true;
                return null;
            }
        }

        #endregion

        #region Parse

        /// <summary>
        /// GetIconリクエストのオブジェクトをreq_GetIconメッセージに変換します。
        /// </summary>
        /// <returns>変換されたreq_GetIconメッセージを返します。</returns>
        public override ReqGetIcon ToReqGetIcon()
        {
            // Adds nothing to the base conversion, so the logo request sends exactly the base
            // message.
            return base.ToReqGetIcon();
        }

        /// <summary>
        /// req_GetIconメッセージのオブジェクトをGetIconリクエストのオブジェクトに変換します。
        /// </summary>
        /// <param name="source">変換するreq_GetIconオブジェクトを指定します。規定値ではオブジェクトの参照はnullです。</param>
        public override void ToReqGetIcon(ReqGetIcon source)
        {
            base.ToReqGetIcon(source);
        }

        #endregion //Parse
    }
}
