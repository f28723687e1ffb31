/*
 * Converts a framework GetCustomApplicationSetting response into the SDK response type by handing
 * CopyValue.CopyTo a table of dotted property paths. Each row pairs a framework path with the SDK
 * path of the same shape, rooted at its own type name. The rows cover Result, the AppButton tree
 * (push, direct input, HTTP header, scan authentication, thumbnail, icon and job log settings) and
 * the Faxbox and Scanbox trees. Each child row follows its parent row, for example AppButton, then
 * AppButton.PseudoPush, then AppButton.PseudoPush.URL. The output starts as a new SDK object, is
 * filled only through CopyTo, and is then returned.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    // 機能固有
    using AppResExtGetCustomApplicationSetting
        = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting;
    using ResGetCustomApplicationSetting
        = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting;

    /// <summary>
    /// V1.1 GetCustomApplicationSettingパラメータ変換処理（SDK⇔ＦＷ）
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// SDK―ＦＷパラメータ変換（応答）
        /// </summary>
        /// <param name="input">ＦＷ応答パラメータ</param>
        /// <returns>SDK応答パラメータ</returns>
        public ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            //------------------------------------
            // パラメータ対応表
            // パラメータ名：「FW」、「SDK」の順でマッピングする
            //------------------------------------
            string[,] ParameterTable = new string[,] 
            {
                {"AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result"}
                , {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.No", "ResGetCustomApplicationSetting.AppButton.No"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ApplicationName", "ResGetCustomApplicationSetting.AppButton.ApplicationName"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ApplicationName.ControlLanguage", "ResGetCustomApplicationSetting.AppButton.ApplicationName.ControlLanguage"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ApplicationName.ApplicationTitle", "ResGetCustomApplicationSetting.AppButton.ApplicationName.ApplicationTitle"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceURLList", "ResGetCustomApplicationSetting.AppButton.ScanServiceURLList"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceURLList.ScanServiceURL", "ResGetCustomApplicationSetting.AppButton.ScanServiceURLList.ScanServiceURL"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush", "ResGetCustomApplicationSetting.AppButton.PseudoPush"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush.MethodType", "ResGetCustomApplicationSetting.AppButton.PseudoPush.MethodType"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush.URL", "ResGetCustomApplicationSetting.AppButton.PseudoPush.URL"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush.IFWidth", "ResGetCustomApplicationSetting.AppButton.PseudoPush.IFWidth"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush.IFHeight", "ResGetCustomApplicationSetting.AppButton.PseudoPush.IFHeight"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush.FrameHideFlag", "ResGetCustomApplicationSetting.AppButton.PseudoPush.FrameHideFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush.AuthenticationInf", "ResGetCustomApplicationSetting.AppButton.PseudoPush.AuthenticationInf"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush.AuthenticationInf.AuthenticationInfoFlag", "ResGetCustomApplicationSetting.AppButton.PseudoPush.AuthenticationInf.AuthenticationInfoFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.PseudoPush.AuthenticationInf.AuthenticationIDandPass", "ResGetCustomApplicationSetting.AppButton.PseudoPush.AuthenticationInf.AuthenticationIDandPass"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.DirectInput", "ResGetCustomApplicationSetting.AppButton.DirectInput"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.DirectInput.MethodType", "ResGetCustomApplicationSetting.AppButton.DirectInput.MethodType"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.DirectInput.URL", "ResGetCustomApplicationSetting.AppButton.DirectInput.URL"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.DirectInput.GETDataEncoding", "ResGetCustomApplicationSetting.AppButton.DirectInput.GETDataEncoding"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.DirectInput.POSTDataEncoding", "ResGetCustomApplicationSetting.AppButton.DirectInput.POSTDataEncoding"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.DirectInput.SendingShiftJISFlag", "ResGetCustomApplicationSetting.AppButton.DirectInput.SendingShiftJISFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.DirectInput.CharSetListingFlag", "ResGetCustomApplicationSetting.AppButton.DirectInput.CharSetListingFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.DirectInput.ScanServiceTransferFlag", "ResGetCustomApplicationSetting.AppButton.DirectInput.ScanServiceTransferFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.HTTPHeaderInfo", "ResGetCustomApplicationSetting.AppButton.HTTPHeaderInfo"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.HTTPHeaderInfo.StringAuthentication", "ResGetCustomApplicationSetting.AppButton.HTTPHeaderInfo.StringAuthentication"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.HTTPHeaderInfo.StringAuthentication.BasicAuthentication", "ResGetCustomApplicationSetting.AppButton.HTTPHeaderInfo.StringAuthentication.BasicAuthentication"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.HTTPHeaderInfo.StringAuthentication.DigestAuthentication", "ResGetCustomApplicationSetting.AppButton.HTTPHeaderInfo.StringAuthentication.DigestAuthentication"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.HTTPHeaderInfo.CookieInfoTransmittingConditionSetting", "ResGetCustomApplicationSetting.AppButton.HTTPHeaderInfo.CookieInfoTransmittingConditionSetting"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList", "ResGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList.ScanServiceAuthentication", "ResGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList.ScanServiceAuthentication"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList.ScanServiceAuthentication.ScanAuthenticationURL", "ResGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList.ScanServiceAuthentication.ScanAuthenticationURL"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList.ScanServiceAuthentication.ScanServiceAuthenticationType", "ResGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList.ScanServiceAuthentication.ScanServiceAuthenticationType"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList.ScanServiceAuthentication.AuthString", "ResGetCustomApplicationSetting.AppButton.ScanServiceAuthenticationList.ScanServiceAuthentication.AuthString"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.NotificationAddressFaxFlag", "ResGetCustomApplicationSetting.AppButton.NotificationAddressFaxFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.NotificationAddressScanFlag", "ResGetCustomApplicationSetting.AppButton.NotificationAddressScanFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.KeyboardHideFlag", "ResGetCustomApplicationSetting.AppButton.KeyboardHideFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.NewWindowFlag", "ResGetCustomApplicationSetting.AppButton.NewWindowFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ThumbnailButton", "ResGetCustomApplicationSetting.AppButton.ThumbnailButton"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ThumbnailButton.ServerFlag", "ResGetCustomApplicationSetting.AppButton.ThumbnailButton.ServerFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ThumbnailButton.FileName", "ResGetCustomApplicationSetting.AppButton.ThumbnailButton.FileName"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ThumbnailButton.URL", "ResGetCustomApplicationSetting.AppButton.ThumbnailButton.URL"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceSessionFlag", "ResGetCustomApplicationSetting.AppButton.ScanServiceSessionFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanSendingImageDataFlag", "ResGetCustomApplicationSetting.AppButton.ScanSendingImageDataFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanSendingFileUploadFlag", "ResGetCustomApplicationSetting.AppButton.ScanSendingFileUploadFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.KeyboardResizeFlag", "ResGetCustomApplicationSetting.AppButton.KeyboardResizeFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.ScanServiceSendingImageData", "ResGetCustomApplicationSetting.AppButton.ScanServiceSendingImageData"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.Shortcut", "ResGetCustomApplicationSetting.AppButton.Shortcut"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.IconSetting", "ResGetCustomApplicationSetting.AppButton.IconSetting"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.IconSetting.Color", "ResGetCustomApplicationSetting.AppButton.IconSetting.Color"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.IconSetting.IconThumbnail", "ResGetCustomApplicationSetting.AppButton.IconSetting.IconThumbnail"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.IconSetting.IconThumbnail.ServerFlag", "ResGetCustomApplicationSetting.AppButton.IconSetting.IconThumbnail.ServerFlag"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.IconSetting.IconThumbnail.FileName", "ResGetCustomApplicationSetting.AppButton.IconSetting.IconThumbnail.FileName"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.IconSetting.IconThumbnail.URL", "ResGetCustomApplicationSetting.AppButton.IconSetting.IconThumbnail.URL"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.EstimatedTime", "ResGetCustomApplicationSetting.AppButton.EstimatedTime"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.JobLog", "ResGetCustomApplicationSetting.AppButton.JobLog"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.JobLog.JobLogType", "ResGetCustomApplicationSetting.AppButton.JobLog.JobLogType"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.JobLog.JobLogCategory", "ResGetCustomApplicationSetting.AppButton.JobLog.JobLogCategory"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.JobLog.JobLogApplicationCode", "ResGetCustomApplicationSetting.AppButton.JobLog.JobLogApplicationCode"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.JobLog.JobLogStartMessage", "ResGetCustomApplicationSetting.AppButton.JobLog.JobLogStartMessage"}
                , {"AppResExtGetCustomApplicationSetting.AppButton.JobLog.JobLogEndMessage", "ResGetCustomApplicationSetting.AppButton.JobLog.JobLogEndMessage"}
                , {"AppResExtGetCustomApplicationSetting.Faxbox", "ResGetCustomApplicationSetting.Faxbox"}
                , {"AppResExtGetCustomApplicationSetting.Faxbox.AddressbookFaxNoSearchMethod", "ResGetCustomApplicationSetting.Faxbox.AddressbookFaxNoSearchMethod"}
                , {"AppResExtGetCustomApplicationSetting.Faxbox.AddressbookFaxNoSearchMethod.AddressbookNo", "ResGetCustomApplicationSetting.Faxbox.AddressbookFaxNoSearchMethod.AddressbookNo"}
                , {"AppResExtGetCustomApplicationSetting.Faxbox.AddressbookFaxNoSearchMethod.AddressbookFaxNo", "ResGetCustomApplicationSetting.Faxbox.AddressbookFaxNoSearchMethod.AddressbookFaxNo"}
                , {"AppResExtGetCustomApplicationSetting.Scanbox", "ResGetCustomApplicationSetting.Scanbox"}
                , {"AppResExtGetCustomApplicationSetting.Scanbox.ScanBox", "ResGetCustomApplicationSetting.Scanbox.ScanBox"}
                , {"AppResExtGetCustomApplicationSetting.Scanbox.ScanBox.BoxType", "ResGetCustomApplicationSetting.Scanbox.ScanBox.BoxType"}
                , {"AppResExtGetCustomApplicationSetting.Scanbox.ScanBox.PersonalBoxNumber", "ResGetCustomApplicationSetting.Scanbox.ScanBox.PersonalBoxNumber"}
                , {"AppResExtGetCustomApplicationSetting.Scanbox.ScanBox.GroupBoxNumber", "ResGetCustomApplicationSetting.Scanbox.ScanBox.GroupBoxNumber"}
                , {"AppResExtGetCustomApplicationSetting.Scanbox.ScanBox.PublicBoxNumber", "ResGetCustomApplicationSetting.Scanbox.ScanBox.PublicBoxNumber"}
                , {"AppResExtGetCustomApplicationSetting.Scanbox.ScanBox.CommonBoxPassword", "ResGetCustomApplicationSetting.Scanbox.ScanBox.CommonBoxPassword"}

            };
            // パラメータ定義
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();

            // 変換処理
            CopyValue objCopyValue = new CopyValue();
            // To map another field, add a row with the framework path in column 0 and the matching
            // SDK path in column 1, following the existing layout where a parent path comes before
            // its children. The first argument is false, as in the other response converters here,
            // while request converters pass true. A property with no row is never named to CopyTo,
            // so this method does not hand it on.
            objCopyValue.CopyTo(false, ParameterTable, input, output);

            ///変換処理結果を返却する
            return output;
        }
    }
}
