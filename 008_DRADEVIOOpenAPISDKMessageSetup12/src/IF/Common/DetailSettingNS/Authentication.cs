/*
 * Gathers the parts of an authentication exchange into one object: protocol and function settings,
 * and a language code. It also holds per-control limits and states, a screen and its parts list,
 * and counter management and limit settings. The rest are device read data, heartbeat and cache
 * settings, a logout notification string and an admin login setting. Each part is a separate
 * object reached through a plain get/set property, and no part is created, checked or copied here.
 * There is no Clone, so two holders of one Authentication, or of one of its parts, see each
 * other's changes.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
   ///<summary>
    ///認証関連で利用するクラス
    ///</summary>
    public class Authentication
    {

        // メンバ変数
        ///<summary>
        ///認証関連OpenAPI通信制御情報
        ///</summary>
        private AuthenticationOpenAPIProtocolSetting m_AuthenticationOpenAPIProtocolSetting;

        ///<summary>
        ///認証ファンクションに関する情報
        ///</summary>
        private AuthenticationFunction m_AuthenticationFunction;

        ///<summary>
        ///言語コード
        ///</summary>
        private string m_Langcode;

        ///<summary>
        ///認証画面上のコントロール単位の制限
        ///</summary>
        private AuthenticationControlList m_AuthenticationControlList;

        ///<summary>
        ///コントロール単位の操作ステータス
        ///</summary>
        private ControlStateList m_ControlStateList;

        ///<summary>
        ///認証スクリーン情報
        ///</summary>
        private Screen m_Screen;

        ///<summary>
        ///認証スクリーンパーツ情報
        ///</summary>
        private ScreenPartsList m_ScreenPartsList;

        ///<summary>
        ///機器の部門管理に関する設定
        ///</summary>
        private CounterManagementSetting m_CounterManagementSetting;

        ///<summary>
        ///カウンター残高情報参照に関する設定
        ///</summary>
        private CounterLimitSetting m_CounterLimitSetting;

        ///<summary>
        ///認証固有情報交換用データ
        ///</summary>
        private ExtAuthDeviceReadData m_ExtAuthDeviceReadData;

        ///<summary>
        ///ハートビート処理に関する設定
        ///</summary>
        private HeartBeatSetting m_HeartBeatSetting;

        ///<summary>
        ///キャッシュ機能に関する設定
        ///</summary>
        private CacheFunction m_CacheFunction;

        ///<summary>
        ///CopyPlus認証時のLogout通知設定
        ///</summary>
        private string m_LogoutNotificationSetting;

        ///<summary>
        ///スーパーバイザー、ネットワーク管理者権限でのログイン制御設定
        ///</summary>
        private AdminPrivilegeLoginUseSetting m_AdminPrivilegeLoginUseSetting;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public Authentication()
        {
            // Only the object-valued parts are cleared; m_Langcode and m_LogoutNotificationSetting
            // are strings and start null by default, so every member of a new instance is null.
            m_AuthenticationOpenAPIProtocolSetting = null;
            m_AuthenticationFunction = null;
            m_AuthenticationControlList = null;
            m_ControlStateList = null;
            m_Screen = null;
            m_ScreenPartsList = null;
            m_CounterManagementSetting = null;
            m_CounterLimitSetting = null;
            m_ExtAuthDeviceReadData = null;
            m_HeartBeatSetting = null;
            m_CacheFunction = null;
            m_AdminPrivilegeLoginUseSetting = null;
        }

        // メソッド

        //プロパティ
        ///<summary>
        ///認証関連OpenAPI通信制御情報
        ///</summary>
        public AuthenticationOpenAPIProtocolSetting AuthenticationOpenAPIProtocolSetting
        {
            // Each setter stores the reference passed in, null included, without copying it. A
            // caller that keeps the object and changes it later also changes what this
            // Authentication holds.
            set {m_AuthenticationOpenAPIProtocolSetting = value;}
            get {return m_AuthenticationOpenAPIProtocolSetting;}
        }

        ///<summary>
        ///認証ファンクションに関する情報
        ///</summary>
        public AuthenticationFunction AuthenticationFunction
        {
            set {m_AuthenticationFunction = value;}
            get {return m_AuthenticationFunction;}
        }

        ///<summary>
        ///言語コード
        ///</summary>
        public string Langcode
        {
            // The language code is free text with no format check here, and it stays null until
            // set.
            set {m_Langcode = value;}
            get {return m_Langcode;}
        }

        ///<summary>
        ///認証画面上のコントロール単位の制限
        ///</summary>
        public AuthenticationControlList AuthenticationControlList
        {
            set {m_AuthenticationControlList = value;}
            get {return m_AuthenticationControlList;}
        }

        ///<summary>
        ///コントロール単位の操作ステータス
        ///</summary>
        public ControlStateList ControlStateList
        {
            set {m_ControlStateList = value;}
            get {return m_ControlStateList;}
        }

        ///<summary>
        ///認証スクリーン情報
        ///</summary>
        public Screen Screen
        {
            // Nothing here ties the parts list to the screen, so replacing one leaves the other as
            // it was.
            set {m_Screen = value;}
            get {return m_Screen;}
        }

        ///<summary>
        ///認証スクリーンパーツ情報
        ///</summary>
        public ScreenPartsList ScreenPartsList
        {
            set {m_ScreenPartsList = value;}
            get {return m_ScreenPartsList;}
        }

        ///<summary>
        ///機器の部門管理に関する設定
        ///</summary>
        public CounterManagementSetting CounterManagementSetting
        {
            // The counter management and counter limit settings are separate objects; setting one
            // neither creates nor clears the other.
            set {m_CounterManagementSetting = value;}
            get {return m_CounterManagementSetting;}
        }

        ///<summary>
        ///カウンター残高情報参照に関する設定
        ///</summary>
        public CounterLimitSetting CounterLimitSetting
        {
            set {m_CounterLimitSetting = value;}
            get {return m_CounterLimitSetting;}
        }

        ///<summary>
        ///認証固有情報交換用データ
        ///</summary>
        public ExtAuthDeviceReadData ExtAuthDeviceReadData
        {
            set {m_ExtAuthDeviceReadData = value;}
            get {return m_ExtAuthDeviceReadData;}
        }

        ///<summary>
        ///ハートビート処理に関する設定
        ///</summary>
        public HeartBeatSetting HeartBeatSetting
        {
            set {m_HeartBeatSetting = value;}
            get {return m_HeartBeatSetting;}
        }

        ///<summary>
        ///キャッシュ機能に関する設定
        ///</summary>
        public CacheFunction CacheFunction
        {
            set {m_CacheFunction = value;}
            get {return m_CacheFunction;}
        }

        ///<summary>
        ///CopyPlus認証時のLogout通知設定
        ///</summary>
        public string LogoutNotificationSetting
        {
            // Stored as a raw string rather than an object like most of the other settings, so no
            // structure or value check applies to it.
            set {m_LogoutNotificationSetting = value;}
            get {return m_LogoutNotificationSetting;}
        }

        ///<summary>
        ///スーパーバイザー、ネットワーク管理者権限でのログイン制御設定
        ///</summary>
        public AdminPrivilegeLoginUseSetting AdminPrivilegeLoginUseSetting
        {
            // Keeps the AdminPrivilegeLoginUseSetting object as given; its Enable value is read
            // and written as text, not as a bool.
            set {m_AdminPrivilegeLoginUseSetting = value;}
            get {return m_AdminPrivilegeLoginUseSetting;}
        }
    }
}
