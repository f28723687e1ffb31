using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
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

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public AuthenticationFunction Clone()
		{
			// The string flags are copied by reference; the two nested objects are deep-copied
			// below.
			AuthenticationFunction c = new AuthenticationFunction();
			c.DownloadType = m_DownloadType ;
			c.ConfirmationScreen = m_ConfirmationScreen ;
			c.Authentication = m_Authentication ;
			c.FunctionLimit = m_FunctionLimit ;
			c.CounterManagement = m_CounterManagement ;
			c.CounterLimit = m_CounterLimit ;
			c.UserDefault = m_UserDefault ;
			c.UserAddress = m_UserAddress ;
			c.UserBox = m_UserBox ;
			// A null UserConfiguration stays null in the copy rather than becoming an empty
			// object.
			if( m_UserConfiguration != null )
			{
				c.UserConfiguration = m_UserConfiguration.Clone();
			}
			c.NetworkDeviceAuthentication = m_NetworkDeviceAuthentication ;
			c.AutoEnablePublic = m_AutoEnablePublic ;
            // The same null rule applies to CostCenterSetting, which is written directly to the
            // clone's field; the property setter only assigns it.
            if (m_CostCenterSetting != null)
            {
                // The nested clone keeps the copy independent of later changes to this instance's
                // cost center setting.
                c.m_CostCenterSetting = m_CostCenterSetting.Clone();
            }
			return c;
		}

		#endregion

		#region Equals

		/// <summary>
		/// 比較処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスと引数が内容が等しいかを比較する。
		/// </remarks>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較結果</returns>
		public bool Equals(AuthenticationFunction obj)
		{
			// A null argument is never equal.
			if( obj != null )
			{
				// Every field follows the same two steps: a null on only one side fails, then set
				// values are compared by content.
				if( m_DownloadType == null && obj.DownloadType != null || m_DownloadType != null && obj.DownloadType == null )
				{
					return false;
				}
				if( m_DownloadType != null && obj.DownloadType != null && !obj.DownloadType.Equals(m_DownloadType) )
				{
					return false;
				}
				if( m_ConfirmationScreen == null && obj.ConfirmationScreen != null || m_ConfirmationScreen != null && obj.ConfirmationScreen == null )
				{
					return false;
				}
				if( m_ConfirmationScreen != null && obj.ConfirmationScreen != null && !obj.ConfirmationScreen.Equals(m_ConfirmationScreen) )
				{
					return false;
				}
				if( m_Authentication == null && obj.Authentication != null || m_Authentication != null && obj.Authentication == null )
				{
					return false;
				}
				if( m_Authentication != null && obj.Authentication != null && !obj.Authentication.Equals(m_Authentication) )
				{
					return false;
				}
				if( m_FunctionLimit == null && obj.FunctionLimit != null || m_FunctionLimit != null && obj.FunctionLimit == null )
				{
					return false;
				}
				if( m_FunctionLimit != null && obj.FunctionLimit != null && !obj.FunctionLimit.Equals(m_FunctionLimit) )
				{
					return false;
				}
				if( m_CounterManagement == null && obj.CounterManagement != null || m_CounterManagement != null && obj.CounterManagement == null )
				{
					return false;
				}
				if( m_CounterManagement != null && obj.CounterManagement != null && !obj.CounterManagement.Equals(m_CounterManagement) )
				{
					return false;
				}
				if( m_CounterLimit == null && obj.CounterLimit != null || m_CounterLimit != null && obj.CounterLimit == null )
				{
					return false;
				}
				if( m_CounterLimit != null && obj.CounterLimit != null && !obj.CounterLimit.Equals(m_CounterLimit) )
				{
					return false;
				}
				if( m_UserDefault == null && obj.UserDefault != null || m_UserDefault != null && obj.UserDefault == null )
				{
					return false;
				}
				if( m_UserDefault != null && obj.UserDefault != null && !obj.UserDefault.Equals(m_UserDefault) )
				{
					return false;
				}
				if( m_UserAddress == null && obj.UserAddress != null || m_UserAddress != null && obj.UserAddress == null )
				{
					return false;
				}
				if( m_UserAddress != null && obj.UserAddress != null && !obj.UserAddress.Equals(m_UserAddress) )
				{
					return false;
				}
				if( m_UserBox == null && obj.UserBox != null || m_UserBox != null && obj.UserBox == null )
				{
					return false;
				}
				if( m_UserBox != null && obj.UserBox != null && !obj.UserBox.Equals(m_UserBox) )
				{
					return false;
				}
				// Nested settings are compared through their own Equals, so their depth decides
				// how deep this check goes.
				if( m_UserConfiguration == null && obj.UserConfiguration != null || m_UserConfiguration != null && obj.UserConfiguration == null )
				{
					return false;
				}
				if( m_UserConfiguration != null && obj.UserConfiguration != null && !obj.UserConfiguration.Equals(m_UserConfiguration) )
				{
					return false;
				}
				if( m_NetworkDeviceAuthentication == null && obj.NetworkDeviceAuthentication != null || m_NetworkDeviceAuthentication != null && obj.NetworkDeviceAuthentication == null )
				{
					return false;
				}
				if( m_NetworkDeviceAuthentication != null && obj.NetworkDeviceAuthentication != null && !obj.NetworkDeviceAuthentication.Equals(m_NetworkDeviceAuthentication) )
				{
					return false;
				}
				if( m_AutoEnablePublic == null && obj.AutoEnablePublic != null || m_AutoEnablePublic != null && obj.AutoEnablePublic == null )
				{
					return false;
				}
				if( m_AutoEnablePublic != null && obj.AutoEnablePublic != null && !obj.AutoEnablePublic.Equals(m_AutoEnablePublic) )
				{
					return false;
				}
                // CostCenterSetting is compared last; a difference in it alone is enough to make
                // the result false.
                if (m_CostCenterSetting == null && obj.CostCenterSetting != null || m_CostCenterSetting != null && obj.CostCenterSetting == null)
                {
                    return false;
                }
                if (m_CostCenterSetting != null && obj.CostCenterSetting != null && !obj.CostCenterSetting.Equals(m_CostCenterSetting))
                {
                    return false;
                }
				// Reached only when all thirteen fields match.
				return true;
			}
			return false;
		}

		#endregion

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
