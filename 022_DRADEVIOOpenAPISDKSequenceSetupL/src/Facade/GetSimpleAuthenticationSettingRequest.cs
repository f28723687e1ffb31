/*
 * Two request classes that each fix the device setting type in their constructor and then reuse
 * GetDeviceSettingRequest's Send, narrowing its result to one settings info class. A caller
 * constructs one, then calls Send with the device address and admin password.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using SDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using SP = DRADEVIO.OpenAPISDK.SequencePanelLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 共通設定情報要求（本体管理者要求）クラス
    /// </summary>
    public class GetSimpleAuthenticationSettingRequest : GetDeviceSettingRequest
    {
        #region コンストラクタ/デストラクタ

        /// <summary>
        /// 設定種別を初期化します。
        /// </summary>
        public GetSimpleAuthenticationSettingRequest()
            : base()
        {
            // Set in the constructor so the kind of setting is fixed before any Send call can run.
            this.DeviceSettingType = DeviceSettingType.SimpleAuthenticationSetting;
        }
		#endregion

        #region メソッド
        /// <summary>
        /// 処理を実行します。
        /// </summary>
		/// <param name="address">デバイスのＩＰアドレスもしくはホスト名</param>
		/// <param name="adminPassword">管理者パスワード</param>
        public new SimpleAuthenticationSettingInfo Send(string address, string adminPassword)
        {
            // new hides the base Send, so this cast applies only when called through this type; a
            // result of another type throws InvalidCastException, and a null result stays null.
            return (SimpleAuthenticationSettingInfo)base.Send(address, adminPassword);
        }
        #endregion

    }

    /// <summary>
    /// 共通設定情報要求（本体管理者要求）クラス
    /// </summary>
    public class GetAdminPrivilegeLoginSettingRequest : GetDeviceSettingRequest
    {
        #region コンストラクタ/デストラクタ

        /// <summary>
        /// 設定種別を初期化します。
        /// </summary>
        public GetAdminPrivilegeLoginSettingRequest()
            : base()
        {
            this.DeviceSettingType = DeviceSettingType.AdminPrivilegeLoginSetting;
        }
		#endregion

        #region メソッド
        /// <summary>
        /// 処理を実行します。
        /// </summary>
		/// <param name="address">デバイスのＩＰアドレスもしくはホスト名</param>
		/// <param name="adminPassword">管理者パスワード</param>
        public new AdminPrivilegeLoginSettingInfo Send(string address, string adminPassword)
        {
            // Same pattern as above: through a GetDeviceSettingRequest reference, the base Send
            // runs and returns the uncast result.
            return (AdminPrivilegeLoginSettingInfo)base.Send(address, adminPassword);
        }
        #endregion
    }
}
