using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// 認証機能設定クラス
	/// </summary>
	public  class AuthenticationFunction 
	{
		#region メンバ変数

		/// <summary>
		/// Most flags are strings holding the values listed in the property comments;
		/// UserConfiguration and CostCenterSetting are objects that need a null check before use.
		/// </summary>
		private string m_DownloadType;
		private string m_ConfirmationScreen;
		private string m_Authentication;
		private string m_FunctionLimit;
		private string m_CounterManagement;
		private string m_CounterLimit;
		private string m_UserDefault;
		private string m_UserAddress;
		private string m_UserBox;
		private UserConfiguration m_UserConfiguration = null;
		private string m_NetworkDeviceAuthentication;
		private string m_AutoEnablePublic;
		/// <summary>
		/// Unlike m_UserConfiguration this field has no explicit initializer, but as a reference
		/// field it still starts null.
		/// </summary>
		private CostCenterSetting m_CostCenterSetting;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AuthenticationFunction()
		{
			// Only UserConfiguration is reset here; the other fields rely on their default value
			// of null.
			m_UserConfiguration = null;
		}


		#endregion

		#region プロパティ

		/// <summary>
		/// ＜変更不可＞
		/// Download種別
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// Download種別
		/// None/Device/All
		/// </remarks>
		/// <value>＜変更不可＞
		/// Download種別
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string DownloadType
		{
			get { return m_DownloadType; }
			set { m_DownloadType = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// ConfigurationのDownload時の確認画面表示種別
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// ConfigurationのDownload時の確認画面表示種別
		/// Enable/Disable
		/// </remarks>
		/// <value>＜変更不可＞
		/// ConfigurationのDownload時の確認画面表示種別
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string ConfirmationScreen
		{
			get { return m_ConfirmationScreen; }
			set { m_ConfirmationScreen = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// 認証機能の有効/無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 認証機能の有効/無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// 認証機能の有効/無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string Authentication
		{
			get { return m_Authentication; }
			set { m_Authentication = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// 機能制限の有効/無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 機能制限の有効/無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// 機能制限の有効/無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string FunctionLimit
		{
			get { return m_FunctionLimit; }
			set { m_FunctionLimit = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// カウンター管理有効/無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// カウンター管理有効/無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// カウンター管理有効/無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string CounterManagement
		{
			get { return m_CounterManagement; }
			set { m_CounterManagement = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// カウンター制限有効/無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// カウンター制限有効/無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// カウンター制限有効/無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string CounterLimit
		{
			get { return m_CounterLimit; }
			set { m_CounterLimit = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// ユーザー初期値を認証ユーザーで取得する設定のブロック・無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// ユーザー初期値を認証ユーザーで取得する設定のブロック・無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// ユーザー初期値を認証ユーザーで取得する設定のブロック・無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string UserDefault
		{
			get { return m_UserDefault; }
			set { m_UserDefault = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// 宛先を認証ユーザーで取得する設定のブロック・無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 宛先を認証ユーザーで取得する設定のブロック・無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// 宛先を認証ユーザーで取得する設定のブロック・無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string UserAddress
		{
			get { return m_UserAddress; }
			set { m_UserAddress = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// ボックスを認証ユーザーで取得する設定のブロック・無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// ボックスを認証ユーザーで取得する設定のブロック・無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// ボックスを認証ユーザーで取得する設定のブロック・無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string UserBox
		{
			get { return m_UserBox; }
			set { m_UserBox = value; }
		}
		/// <summary>
		/// ユーザー設定のブロック・無効の設定
		/// </summary>
		/// <remarks>
		/// ユーザー設定のブロック・無効の設定
		/// </remarks>
		/// <value>ユーザー設定のブロック・無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public UserConfiguration UserConfiguration
		{
			get { return m_UserConfiguration; }
			set { m_UserConfiguration = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// ネットワークデバイスの認証機能の有効/無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// ネットワークデバイスの認証機能の有効/無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// ネットワークデバイスの認証機能の有効/無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string NetworkDeviceAuthentication
		{
			get { return m_NetworkDeviceAuthentication; }
			set { m_NetworkDeviceAuthentication = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// ジョブ認証エラー時にパブリックユーザで実行する有効/無効の設定
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// ジョブ認証エラー時にパブリックユーザで実行する有効/無効の設定
		/// true/false
		/// </remarks>
		/// <value>＜変更不可＞
		/// ジョブ認証エラー時にパブリックユーザで実行する有効/無効の設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string AutoEnablePublic
		{
			get { return m_AutoEnablePublic; }
			set { m_AutoEnablePublic = value; }
		}

        /// <summary>
        /// コスト回収設定
        /// </summary>
        /// <value>コスト回収設定</value>
        /// <returns>コスト回収設定</returns>
        public CostCenterSetting CostCenterSetting
        {
            get { return m_CostCenterSetting; }
            set { m_CostCenterSetting = value; }
        }
		#endregion
	}
}
