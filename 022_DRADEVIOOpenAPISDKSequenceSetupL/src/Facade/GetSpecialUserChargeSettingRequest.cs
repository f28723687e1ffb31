/*
 * Builds and sends the AppReqExtGetAccountMap request, which asks a setup application for the
 * charge settings of one special user type, and turns the reply into a ChargeSettingInfo. Callers
 * fill ApplicationNo, ApplicationID and SpecialUserType, then call Send. Send checks the protocol,
 * passes this object to SetupClient.GetSpecialUserChargeSetting and returns its result.
 * ToReqGetAccountMap and Parse convert the request fields to and from the interface object's
 * string form. ToGetSpecialUserChargeConfigurationSettingInfo rebuilds per-use settings from the
 * response. A NACK is stored in the inherited error fields instead of being thrown.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 用途毎の料金使用量取得設定取得要求(AppReqExtGetAccountMap)のリクエストデータクラスです。
    /// </summary>
    /// <remarks>
    /// <para>
    /// 本クラスは<see cref="SetupClient.GetSpecialUserChargeSetting"/>で使用します。
    /// </para>
    /// <para>
    /// acceptlanguageをHeaderとし、Headerの値にて多言語対応を行います。<br/>
    /// 言語を指定しない場合には、DefaultLocaleによる多言語対応を行います。
    /// </para>
    /// </remarks>
    public class GetSpecialUserChargeSettingRequest : SetupAppRequest
    {
        /// <summary>
        /// The number travels as text: ToReqGetAccountMap writes it with ToString, and Parse reads
        /// it back with int.Parse.
        /// </summary>
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private SpecialUserType m_SpecialUserType;

        private IF.ReqGetAccountMapNS.ReqGetAccountMap m_BaseObject;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public GetSpecialUserChargeSettingRequest()
        {
            // Sets the inherited message name to the request's name. ApplicationID starts as an
            // empty string rather than null, so ToReqGetAccountMap writes an empty ID unless the
            // caller sets one.
            m_MessageName = "AppReqExtGetAccountMap";
            m_ApplicationID = string.Empty;
            m_SpecialUserType = SpecialUserType.PublicOrAdmin;
        }

        /// <summary>
        /// SetupApplicationにリクエストを送信します。
        /// </summary>
        /// <param name="address">リクエスト送信先アドレス</param>
        public ChargeSettingInfo Send(string address)
        {
            // Both error fields are cleared first, so a reused request object reports only the
            // outcome of this call.
            m_NackError = null;
            m_HasNackError = false;

            // バージョン情報のチェック
            if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SetupApplication)
            {
                // Only a SetupApplication function version is accepted. Any other type throws
                // before a client is looked up or contacted.
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The client is looked up by address and given this request's ClientProtocol before
            // the call, so protocol settings must already be set on the request.
            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(this.ClientProtocol);
            try
            {
                return client.GetSpecialUserChargeSetting(this);
            }
            catch (CommonLibrary.SDKLibraryNackException e)
            {
                // A NACK is not rethrown. The exception is kept, the flag is set, and Send falls
                // through to return null, so a null result tells the caller to inspect the error
                // fields. Other exceptions propagate unchanged.
                m_NackError = e;
                m_HasNackError = true;
            }
            return null;
        }

        /// <summary>
        /// 用途毎の料金使用量取得設定取得要求に対するリクエストデータインスタンスを
        /// 生成して返します。
        /// </summary>
        /// <returns>用途毎の料金使用量取得設定取得要求に対するリクエストデータインスタンス</returns>
        public IF.ReqGetAccountMapNS.ReqGetAccountMap ToReqGetAccountMap()
        {
            // Every value becomes a string. For example, ApplicationNo 12 becomes "12", and
            // SpecialUserType is written as its underlying integer rather than its name.
            IF.ReqGetAccountMapNS.ReqGetAccountMap reqGetAccountMap = new IF.ReqGetAccountMapNS.ReqGetAccountMap();
            reqGetAccountMap.ApplicationRegistration = new IF.ReqGetAccountMapNS.ApplicationRegistration();
            reqGetAccountMap.ApplicationRegistration.ID = m_ApplicationID;
            reqGetAccountMap.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            reqGetAccountMap.SpecialUserType = ((int)m_SpecialUserType).ToString();

            return reqGetAccountMap;
        }

        /// <summary>
        /// 用途毎の料金使用量取得設定取得要求をパースします。
        /// </summary>
        /// <param name="source">パースしたい用途毎の料金使用量取得設定取得要求データ</param>
        public void Parse(IF.ReqGetAccountMapNS.ReqGetAccountMap source)
        {
            // A null source throws the standard ArgumentNullException, unlike
            // ChargeSettingInfo.Parse, which uses the SDK exception.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The ID and the number are read only when the registration block exists. The ID is
            // assigned first, so a null or non-numeric No makes int.Parse throw after
            // m_ApplicationID has already been overwritten.
            if (source.ApplicationRegistration != null)
            {
                m_ApplicationID = source.ApplicationRegistration.ID;
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
            }

            if (source.SpecialUserType != null)
            {
                // The numeric text is cast straight to the enum. For example, "3" yields the enum
                // value 3 whether or not a member with that value is defined.
                m_SpecialUserType = (SpecialUserType)int.Parse(source.SpecialUserType);
            }
        }

        /// <summary>
        ///用途毎の料金使用量取得設定参照応答のパラメータであるデータを返却のためのデータに設定します。
        /// </summary>
        /// <param name="source">用途毎の料金使用量取得設定参照応答データ</param>
        public ChargeSettingInfo ToGetSpecialUserChargeConfigurationSettingInfo(IF.ResGetAccountMapNS.ResGetAccountMap source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A fresh ChargeSettingInfo supplies empty section objects that the loops below append
            // to, so each call starts from defaults. SpecialUserType stays PublicOrAdmin when the
            // response omits it. source.AccountMap is read without a null check, so the response
            // must carry one.
            var ret = new ChargeSettingInfo();

            if (source.SpecialUserType != null)
            {
                ret.SpecialUserType = (SpecialUserType)int.Parse(source.SpecialUserType);
            }

            //コピー
            if (source.AccountMap.CopyMap != null)
            {
                // Each list is walked only when both the wrapper and its inner array are present.
                // Every entry becomes a new setting object, parsed from that entry and appended.
                // An empty array adds nothing, and repeated entries are kept as separate items.
                if (source.AccountMap.CopyMap.DocumentAccountList != null &&
                    source.AccountMap.CopyMap.DocumentAccountList.DocumentAccount != null)
                {
                    foreach (IF.Common.DocumentAccountListNS.DocumentAccount item in source.AccountMap.CopyMap.DocumentAccountList.DocumentAccount)
                    {
                        //文書管理アカウントの作成
                        var account = new DocumentChargeSetting();
                        account.Parse(item);
                        ret.Copy.Documents.Add(account);
                    }
                }

                if (source.AccountMap.CopyMap.GeneralDocumentAccountList != null &&
                    source.AccountMap.CopyMap.GeneralDocumentAccountList.GeneralDocumentAccount != null)
                {
                    foreach (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount item in source.AccountMap.CopyMap.GeneralDocumentAccountList.GeneralDocumentAccount)
                    {
                        //文書管理汎用アカウントの作成
                        var generalAccount = new GeneralDocumentChargeSetting();
                        generalAccount.Parse(item);
                        ret.Copy.GeneralDocuments.Add(generalAccount);
                    }
                }

                //仕上アカウントの作成
                if (source.AccountMap.CopyMap.FinishUpAccount != null)
                {
                    // The finish-up account is parsed into the existing FinishUp object rather
                    // than replacing it.
                    ret.Copy.FinishUp.Parse(source.AccountMap.CopyMap.FinishUpAccount);
                }
            }

            //プリント
            if (source.AccountMap.PrintMap != null)
            {
                // Print follows the same pattern as copy, and also collects special address
                // settings into SpecialAddresses.
                if (source.AccountMap.PrintMap.DocumentAccountList != null &&
                    source.AccountMap.PrintMap.DocumentAccountList.DocumentAccount != null)
                {
                    foreach (IF.Common.DocumentAccountListNS.DocumentAccount item in source.AccountMap.PrintMap.DocumentAccountList.DocumentAccount)
                    {
                        //文書管理アカウントの作成
                        var account = new DocumentChargeSetting();
                        account.Parse(item);
                        ret.Print.Documents.Add(account);
                    }
                }

                if (source.AccountMap.PrintMap.GeneralDocumentAccountList != null &&
                    source.AccountMap.PrintMap.GeneralDocumentAccountList.GeneralDocumentAccount != null)
                {
                    foreach (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount item in source.AccountMap.PrintMap.GeneralDocumentAccountList.GeneralDocumentAccount)
                    {
                        //文書管理汎用アカウントの作成
                        var generalAccount = new GeneralDocumentChargeSetting();
                        generalAccount.Parse(item);
                        ret.Print.GeneralDocuments.Add(generalAccount);
                    }
                }

                if (source.AccountMap.PrintMap.SpecialAddressAccountList != null &&
                    source.AccountMap.PrintMap.SpecialAddressAccountList.SpecialAddressAccount != null)
                {
                    foreach(IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount item in source.AccountMap.PrintMap.SpecialAddressAccountList.SpecialAddressAccount)
                    {
                        //送信先アカウントの作成
                        var specialAddress = new SpecialAddressChargeSetting();
                        specialAddress.Parse(item);
                        ret.Print.SpecialAddresses.Add(specialAddress);
                    }
                }

                //仕上アカウントの作成
                if (source.AccountMap.PrintMap.FinishUpAccount != null)
                {
                    ret.Print.FinishUp.Parse(source.AccountMap.PrintMap.FinishUpAccount);
                }
            }

            //スキャン
            if (source.AccountMap.ScanMap != null)
            {
                // Scan uses its own scan document account type. Its branch has no general-document
                // or finish-up part.
                if (source.AccountMap.ScanMap.ScanDocumentAccountList != null &&
                    source.AccountMap.ScanMap.ScanDocumentAccountList.ScanDocumentAccount != null)
                {
                    foreach (IF.Common.AccountMapNS.ScanDocumentAccount item in source.AccountMap.ScanMap.ScanDocumentAccountList.ScanDocumentAccount)
                    {
                        //文書管理アカウントの作成
                        var account = new ScanDocumentChargeSetting();
                        account.Parse(item);
                        ret.Scan.Documents.Add(account);
                    }
                }

                if (source.AccountMap.ScanMap.SpecialAddressAccountList != null &&
                    source.AccountMap.ScanMap.SpecialAddressAccountList.SpecialAddressAccount != null)
                {
                    foreach (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount item in source.AccountMap.ScanMap.SpecialAddressAccountList.SpecialAddressAccount)
                    {
                        //送信先アカウントの作成
                        var specialAddress = new SpecialAddressChargeSetting();
                        specialAddress.Parse(item);
                        ret.Scan.SpecialAddresses.Add(specialAddress);
                    }
                }
            }

            //Fax
            if (source.AccountMap.FaxMapList != null)
            {
                // Unlike ChargeSettingInfo.Parse, this reads the size with int.Parse, so a missing
                // or non-numeric ArraySize throws instead of skipping the fax lines.
                var faxMapListLength = int.Parse(source.AccountMap.FaxMapList.ArraySize);

                //Line1
                if (faxMapListLength > 0)
                {
                    if (source.AccountMap.FaxMapList.FaxMap[0] != null &&
                        source.AccountMap.FaxMapList.FaxMap[0].FaxDocumentAccountList != null)
                    {
                        foreach (IF.Common.AccountMapNS.FaxDocumentAccount item in source.AccountMap.FaxMapList.FaxMap[0].FaxDocumentAccountList.FaxDocumentAccount)
                        {
                            //文書管理アカウントの作成
                            var account = new FaxDocumentChargeSetting();
                            account.Parse(item);
                            ret.FaxLine1.Documents.Add(account);

                            //送信接続アカウントの作成
                            if (source.AccountMap.FaxMapList.FaxMap[0].ConnectAccount != null)
                            {
                                // The charge text is parsed with the invariant culture, so it must
                                // use a period as the decimal separator. For example, "1.5" gives
                                // 1.5 on any system locale, and a malformed value throws
                                // FormatException.
                                ret.FaxLine1.Connect = decimal.Parse(source.AccountMap.FaxMapList.FaxMap[0].ConnectAccount, System.Globalization.CultureInfo.InvariantCulture);
                            }

                            //通信アカウントの作成
                            if (source.AccountMap.FaxMapList.FaxMap[0].CommunicationAccount != null)
                            {
                                ret.FaxLine1.Communication = decimal.Parse(source.AccountMap.FaxMapList.FaxMap[0].CommunicationAccount, System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }

                //Line2
                if (faxMapListLength > 1)
                {
                    if (source.AccountMap.FaxMapList.FaxMap[1] != null &&
                        source.AccountMap.FaxMapList.FaxMap[1].FaxDocumentAccountList != null)
                    {
                        foreach (IF.Common.AccountMapNS.FaxDocumentAccount item in source.AccountMap.FaxMapList.FaxMap[1].FaxDocumentAccountList.FaxDocumentAccount)
                        {
                            //文書管理アカウントの作成
                            var account = new FaxDocumentChargeSetting();
                            account.Parse(item);
                            ret.FaxLine2.Documents.Add(account);

                            //送信接続アカウントの作成
                            if (source.AccountMap.FaxMapList.FaxMap[1].ConnectAccount != null)
                            {
                                ret.FaxLine2.Connect = decimal.Parse(source.AccountMap.FaxMapList.FaxMap[1].ConnectAccount, System.Globalization.CultureInfo.InvariantCulture);
                            }

                            //通信アカウントの作成
                            if (source.AccountMap.FaxMapList.FaxMap[1].CommunicationAccount != null)
                            {
                                ret.FaxLine2.Communication = decimal.Parse(source.AccountMap.FaxMapList.FaxMap[1].CommunicationAccount, System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }
            }

            return ret;
        }


        /// <summary>
        /// 申請番号を取得・設定します。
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
        /// 申請IDを取得・設定します。
        /// </summary>
        public string ApplicationID
        {
            get
            {
                return this.m_ApplicationID;
            }
            set
            {
                this.m_ApplicationID = value;
            }
        }

        /// <summary>
        /// 特定のユーザーの種類を取得・設定します。
        /// </summary>
        public SpecialUserType SpecialUserType
        {
            get
            {
                return this.m_SpecialUserType;
            }
            set
            {
                this.m_SpecialUserType = value;
            }
        }


        /// <summary>
        /// 用途毎の料金使用量取得設定取得要求(AppReqExtGetAccountMap)を取得・設定します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap BaseObject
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
