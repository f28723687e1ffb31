/*
 * Requests the details of one registered application from a device and turns the reply into a
 * typed settings object. The caller fills ApplicationID and ApplicationNo, then calls Send with
 * the device address. Send checks that the inherited client protocol is of the SETUP type, takes
 * the SetupClient for that address and hands this instance to its GetApplicationDetails.
 * ToReqGetApplicationDetails builds the outgoing message from the two ID properties, and
 * ToApplicationSettingInfo maps a reply to one of twelve info classes by its numeric type. A nack
 * is not rethrown: it is kept in the inherited nack fields and null is returned.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using IFCM = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <remarks>
    /// アプリケーション情報取得リクエスト
    /// </remarks>
    public class GetApplicationRequest : SetupAppRequest
    {
        #region 変数
        // アプリケーションID
        private string m_ApplicationID = string.Empty;

        // アプリケーション番号
        private int m_ApplicationNo = new int();

        /// <summary>リクエストソース</summary>
        private ReqGetApplicationDetails m_BaseObject;
        #endregion

        /// <summary>新規インスタンスを作成する</summary>
        public GetApplicationRequest()
        {
            // メッセージ名の設定
            m_MessageName = "AppReqExtGetApplicationDetails";
        }

        /// <summary>アプリケーションの詳細設定情報の取得要求を送信し、アプリケーションの設定詳細情報を取得する</summary>
        /// <param name="address">アドレス</param>
        /// <returns>応答/送信失敗時は{@code null}を返す</returns>
        public ApplicationSettingInfo Send(string address)
        {
            // Clears the error state left by any earlier call on this instance, so the nack fields
            // describe only the current send, even when the type check below throws.
            m_NackError = null;
            m_HasNackError = false;
            // Only a protocol whose function version is of the SETUP type is accepted. Any other
            // type throws before a client is looked up or any message goes out.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.SETUP)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            // The client is looked up by address, and this request's ClientProtocol is applied to
            // it before the call, so the protocol must be configured before Send.
            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            setupClient.SetClientProtocol(ClientProtocol);
            try
            {
                // The whole instance is passed rather than a prebuilt message. Its public
                // ToReqGetApplicationDetails and ToApplicationSettingInfo are the conversions
                // between it and the request and reply types.
                return setupClient.GetApplicationDetails(this);
            }
            catch (SDKLibraryNackException nack)
            {
                // Only SDKLibraryNackException is caught. It is cast to NackError and stored, the
                // flag is raised, and null is returned. Any other exception reaches the caller
                // unchanged.
                m_NackError = (NackError)nack;
                m_HasNackError = true;
                // The null return itself carries no detail, so callers check the nack flag and
                // read the stored NackError to learn why nothing came back.
                return null;
            }
        }

        /// <summary>本インスタンスを使用し、要求データを作成する</summary>
        /// <returns>生成された要求データ</returns>
        public IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ToReqGetApplicationDetails()
        {
            // Builds a new request object on every call from the current ApplicationID and
            // ApplicationNo, so changes to those properties show up in the next request.
            IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails request = new IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails();
            // A new ApplicationRegistration is created to hold both identifying values. Nothing
            // else in the request is filled.
            request.ApplicationRegistration = new IF.ReqGetApplicationDetailsNS.ApplicationRegistration();
            request.ApplicationRegistration.ID = this.ApplicationID;
            // The number is sent as decimal text: an ApplicationNo of 12 becomes "12", and a
            // number that was never set goes out as "0".
            request.ApplicationRegistration.No = this.ApplicationNo.ToString();
            return request;
        }

        /// <summary>本インスタスを使用して、アプリケーションの詳細情報を復元する。</summary>
        /// <param name="source">アプリケーションの詳細情報</param>
        /// <returns>アプリケーション詳細設定情報</returns>
        public ApplicationSettingInfo ToApplicationSettingInfo(ResGetApplicationDetails source)
        {
            // A null reply is rejected at once. Nested parts such as ApplicationRegistration and
            // its FunctionVersion are read without checks, so they must be present or the reads
            // fail.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The type arrives as numeric text and is parsed with int.Parse, then cast to
            // ApplicationType without a range check. Text such as "abc" throws FormatException,
            // null text throws ArgumentNullException, and a well-formed number that matches no
            // case falls through to the final null.
            switch ((ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType))
            {
                // Each case creates the info class for its type and copies the same registration
                // fields: type, major, minor, special, name, number and node. It then lets that
                // object read its own detail setting and license data. Until the OTHER_A case,
                // only the created class differs. AUTHENTICATION maps to
                // AuthenticationApplicationInfo.
                case ApplicationType.AUTHENTICATION:
                    {
                        AuthenticationApplicationInfo returnObj = new AuthenticationApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);         // アプリケーションの種類
                        // Major and Minor are parsed from text to int, so Major "2" and Minor "10"
                        // give 2 and 10. Non-numeric text throws FormatException and stops the
                        // conversion before the object is returned.
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        // Special is copied as text with no parsing, unlike Major and Minor, so
                        // any string passes through unchanged.
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        // The registration number is parsed back to int, so "5" becomes 5. This is
                        // the reverse of the ToString that ToReqGetApplicationDetails uses when
                        // sending it.
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        // Returned as the general ApplicationSettingInfo, so callers must test or
                        // cast the result to reach the members of the specific class.
                        return returnObj;
                    }
                case ApplicationType.BROWSER_WITH_AUTH:
                    {
                        // BROWSER_WITH_AUTH maps to AuthenticationBrowserApplicationInfo and is
                        // filled in the same order and with the same parsing rules as the case
                        // above.
                        AuthenticationBrowserApplicationInfo returnObj = new AuthenticationBrowserApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);       // アプリケーションの種類
                        // As in every case, Major, Minor and No must be numeric text, or int.Parse
                        // throws.
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.SCAN_TYPE_CLIENT:
                    {
                        // SCAN_TYPE_CLIENT maps to ScanTypeDApplicationInfo, filled in the same
                        // order as the other cases.
                        ScanTypeDApplicationInfo returnObj = new ScanTypeDApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.SCAN_TYPE_SERVER:
                    {
                        // SCAN_TYPE_SERVER maps to ScanTypeSApplicationInfo, filled in the same
                        // order as the other cases.
                        ScanTypeSApplicationInfo returnObj = new ScanTypeSApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.RDS:
                    {
                        // RDS maps to PullPrintApplicationInfo, filled in the same order as the
                        // other cases.
                        PullPrintApplicationInfo returnObj = new PullPrintApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.COUNTER_LIMITATION:
                    {
                        // COUNTER_LIMITATION maps to JobManagementApplicationInfo. Its own
                        // ToDetailSetting reads the detail setting, as in the other cases.
                        JobManagementApplicationInfo returnObj = new JobManagementApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType); 		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.RDS_WST:
                    {
                        // RDS_WST maps to ScanBrowserApplicationInfo, filled in the same order as
                        // the other cases.
                        ScanBrowserApplicationInfo returnObj = new ScanBrowserApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);          // アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.RDS_WST_WITH_AUTH:
                    {
                        // RDS_WST_WITH_AUTH maps to PullPrintBrowserApplicationInfo, filled in the
                        // same order as the other cases.
                        PullPrintBrowserApplicationInfo returnObj = new PullPrintBrowserApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.SCREEN_SAVER:
                    {
                        // SCREEN_SAVER maps to ScreenSaverApplicationInfo, filled in the same
                        // order as the other cases.
                        ScreenSaverApplicationInfo returnObj = new ScreenSaverApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.BROWSER_LAUNCHER:
                    {
                        // BROWSER_LAUNCHER maps to BrowserLauncherApplicationInfo, filled in the
                        // same order as the other cases.
                        BrowserLauncherApplicationInfo returnObj = new BrowserLauncherApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.GENERAL_BROWSER:
                    {
                        // GENERAL_BROWSER maps to GeneralBrowserApplicationInfo, filled in the
                        // same order as the other cases.
                        GeneralBrowserApplicationInfo returnObj = new GeneralBrowserApplicationInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // 詳細設定情報
                        returnObj.ToDetailSetting(source.DetailSetting);
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
                case ApplicationType.OTHER_A:
                    {
                        // OTHER_A maps to OtherAInfo and is the only case that skips
                        // ToDetailSetting. Only the registration fields and the license data are
                        // filled, and source.DetailSetting is never read for this type.
                        OtherAInfo returnObj = new OtherAInfo();
                        // アプリケーションの基本情報
                        returnObj.FunctionVersion.ApplicationType = (ApplicationType)int.Parse(source.ApplicationRegistration.FunctionVersion.ApplicationType);		// アプリケーションの種類
                        returnObj.FunctionVersion.Major = int.Parse(source.ApplicationRegistration.FunctionVersion.Major);     // アプリケーションの機能バージョン(メジャー)
                        returnObj.FunctionVersion.Minor = int.Parse(source.ApplicationRegistration.FunctionVersion.Minor);      // アプリケーションの機能バージョン(マイナー)
                        returnObj.FunctionVersion.Special = source.ApplicationRegistration.FunctionVersion.Special;      // アプリケーションの機能バージョン(スペシャル)
                        returnObj.Name = source.ApplicationRegistration.Name;                             // アプリケーションの登録名
                        returnObj.No = int.Parse(source.ApplicationRegistration.No);         // アプリケーションの登録番号
                        returnObj.MfpNode = source.ApplicationRegistration.Node;       // アプリケーションを登録しているMFPのノード名称
                        // ライセンス情報
                        returnObj.ToLicenseInfo(source.LicenseInfo);
                        return returnObj;
                    }
            }
            // Reached when the parsed type matches none of the twelve cases. This includes a reply
            // whose type is SETUP itself and any number outside the enum. The caller then gets
            // null, the same value Send returns for a nack.
            return null;
        }

        #region プロパティ
        /// <summary>リクエストソース取得/設定</summary>
        public ReqGetApplicationDetails BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        /// <summary>アプリケーション登録番号を取得/設定</summary>
        public int ApplicationNo
        {
            // Defaults to 0, because the field is initialised with new int().
            // ToReqGetApplicationDetails sends it as decimal text.
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        /// <summary>アプリケーションIDを取得/設定</summary>
        public string ApplicationID
        {
            // Defaults to an empty string rather than null, so a request built without setting it
            // sends an empty ID.
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }
        #endregion
    }
}
