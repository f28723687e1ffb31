/*
 * Fetches a numbered common icon from a device. It extends the base GetIcon request, with the icon
 * type fixed to Common, by adding an icon number. ToReqGetIcon writes the number into the
 * message's Icon element as decimal text, and the overload that takes a message reads it back.
 * Send uses the Setup client to fetch the icon as a Stream. A device NACK is stored in the error
 * fields instead of being thrown, and Send then returns null.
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
    #region GetCommonIconRequest
    /// <summary>
    /// コモンアイコンを取得するGetIconリクエストです。
    /// </summary>
    public class GetCommonIconRequest : GetIconRequest
    {
        #region private variables
        /// <summary>
        /// コモンアイコンの番号
        /// </summary>
        private int m_IconNo;
        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コモンアイコンを取得するGetIconリクエストのオブジェクトの新しいインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// コンストラクタは、IconTypeに列挙子Commonのアイコン取得用のリクエストを作成します。このリクエストでは、コモンアイコンを取得するGetIcon Requestを作成できます。Commonアイコンを取得する場合には、GetIconリクエストのIconTypeには変更を作成できません。
        /// </remarks>
        public GetCommonIconRequest()
            : base(IconType.Common)
        {
        }
        #endregion

        #region Send

        /// <summary>
        /// 指定したアドレスのデバイスに、アイコン情報取得を送信します。
        /// </summary>
        /// <param name="address">送信先デバイスのアドレスを指定します。</param>
        /// <returns>取得したコモンアイコンが格納されたStreamオブジェクトを返します。</returns>
        /// <exception cref="SDKLibraryArgumentNullException">addressがnullの場合にスローされます。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">addressをIPv6で指定した場合、ランスコープ付きのアドレスでないとスローされます。</exception>
        /// <exception cref="SDKLibraryArgumentFormatException">addressがURI形式ではない場合にスローされます。</exception>
        /// <exception cref="System.InvalidOperationException">ClientProtocolプロパティのFunctionVersion.ApplicationTypeがApplicationType.Setupではない場合にスローされます</exception>
        /// <exception cref="SDKLibraryProtocolException">生成されたメッセージが不正な場合、デバイスからの応答メッセージが不正な場合にスローされます。</exception>
        /// <exception cref="SDKLibraryHttpConnectionException">指定したアドレスへの接続に失敗した場合にスローされます。</exception>
        public Stream Send(string address)
        {
            this.m_NackError = null;
            this.m_HasNackError = false;
            // As with the other icon requests, a protocol whose application type is not Setup
            // throws here after the error fields have been cleared and before any client is looked
            // up.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }
            SetupClient setup = SetupClientManager.GetSetupClient(address);
            setup.SetClientProtocol(this.ClientProtocol);
            try
            {
                // A successful call returns here directly. The return null after the catch is
                // reached only once a NACK has been stored.
                return setup.GetCommonIcon(this);
            }
            catch (SDKLibraryNackException nackException)
            {
                this.m_NackError = (NackError)nackException;
                this.m_HasNackError = true;
            }
            return null;
        }

        #endregion

        #region Parse

        /// <summary>
        /// GetIconリクエストのオブジェクトをreq_GetIconメッセージに変換します。
        /// </summary>
        /// <returns>変換されたreq_GetIconメッセージを返します。</returns>
        public override ReqGetIcon ToReqGetIcon()
        {
            ReqGetIcon reqGetIcon = base.ToReqGetIcon();
            reqGetIcon.Icon = new IF.ReqGetIconNS.Icon();
            // The number is always written, so an IconNo left at its default of 0 is sent as "0".
            // For example, IconNo 12 becomes No "12".
            reqGetIcon.Icon.No = m_IconNo.ToString();
            return reqGetIcon;
        }

        /// <summary>
        /// req_GetIconメッセージのオブジェクトをGetIconリクエストのオブジェクトに変換します。
        /// </summary>
        /// <param name="source">変換するreq_GetIconオブジェクトを指定します。規定値ではオブジェクトの参照はnullです。</param>
        public override void ToReqGetIcon(ReqGetIcon source)
        {
            base.ToReqGetIcon(source);
            // IconNo changes only when the message has an Icon with a number; otherwise the
            // earlier value stays. int.Parse throws FormatException for non-numeric text such as
            // "abc" and OverflowException for values outside the int range.
            if (source.Icon != null && source.Icon.No != null) m_IconNo = int.Parse(source.Icon.No);
        }
        #endregion

        #region public properties

        #region IconNo
        /// <summary>
        /// Gives read-write access to the number that ToReqGetIcon sends. No range check is
        /// applied, so a negative value is sent as written.
        /// </summary>
        public int IconNo { get { return m_IconNo; } set { m_IconNo = value; } }

        #endregion //IconNo
        #endregion //public properties
    }
    #endregion //GetCommonIconRequest
}
