/*
 * Groups the data used for authentication into one object that can be deep-copied and compared: a
 * language code, a logout notification setting and twelve nested setting objects. Clone builds a
 * fresh instance and fills it field by field, calling each nested object's own Clone. Equals walks
 * the fourteen fields in declaration order and returns false at the first whose null state or
 * value differs. It uses string comparison for the two strings and each nested type's Equals for
 * the rest. The properties store references without copying.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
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
            // The twelve nested references are set to null explicitly, and the two strings stay at
            // their default, which is also null. A new instance therefore has every field unset
            // and equals any other new instance.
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

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        /// <remarks>
        /// 自身のクローンを作成する。
        /// ※サブクラスのオブジェクト参照はサブクラスでのCloneを用いて実施すること。
        /// </remarks>
        public Authentication Clone()
        {
            // Starting from the constructor's all-null state means a nested field that is null in
            // the source needs no code: skipping its clone leaves null in the copy.
            Authentication c = new Authentication();
            // Each nested object is copied through its own Clone rather than by reference, so
            // editing the copy's sub-settings leaves this instance unchanged; how deep that copy
            // goes depends on the nested type.
            if ( m_AuthenticationOpenAPIProtocolSetting != null)
            {
               	c.AuthenticationOpenAPIProtocolSetting = m_AuthenticationOpenAPIProtocolSetting.Clone();
            }
            if ( m_AuthenticationFunction != null)
            {
               	c.AuthenticationFunction = m_AuthenticationFunction.Clone();
            }
            // Langcode is a string and is copied by reference, which is enough because strings
            // cannot be changed in place.
            c.Langcode = m_Langcode;
            if ( m_AuthenticationControlList != null)
            {
               	c.AuthenticationControlList = m_AuthenticationControlList.Clone();
            }
            if ( m_ControlStateList != null)
            {
               	c.ControlStateList = m_ControlStateList.Clone();
            }
            if ( m_Screen != null)
            {
               	c.Screen = m_Screen.Clone();
            }
            if ( m_ScreenPartsList != null)
            {
               	c.ScreenPartsList = m_ScreenPartsList.Clone();
            }
            if ( m_CounterManagementSetting != null)
            {
               	c.CounterManagementSetting = m_CounterManagementSetting.Clone();
            }
            if ( m_CounterLimitSetting != null)
            {
               	c.CounterLimitSetting = m_CounterLimitSetting.Clone();
            }
            if ( m_ExtAuthDeviceReadData != null)
            {
               	c.ExtAuthDeviceReadData = m_ExtAuthDeviceReadData.Clone();
            }
            if ( m_HeartBeatSetting != null)
            {
               	c.HeartBeatSetting = m_HeartBeatSetting.Clone();
            }
            if ( m_CacheFunction != null)
            {
               	c.CacheFunction = m_CacheFunction.Clone();
            }
            // LogoutNotificationSetting is the only other plain string field and is copied the
            // same way.
            c.LogoutNotificationSetting = m_LogoutNotificationSetting;
            if ( m_AdminPrivilegeLoginUseSetting != null)
            {
               	c.AdminPrivilegeLoginUseSetting = m_AdminPrivilegeLoginUseSetting.Clone();
            }

            // The copy matches this instance under Equals as long as each nested type's Clone
            // produces an object that its own Equals accepts.
            return c;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果（True：一致、False：不一致）</returns>
        /// <remarks>
        /// 自身のインスタンス変数値と引数のインスタンス変数値が同じであることを確認する。
        /// ※サブクラスを持つフィールドは、サブクラスの Equals 関数を利用。
        /// </remarks>
        public bool Equals(Authentication obj)
        {
            // For a non-null argument every field gets two checks. The first is whether exactly
            // one side is null; the second, when both are set, is whether the values match.
            if (obj != null)
            {
                // Example: if this instance has a protocol setting and the argument has none, this
                // returns false and no later field is checked.
                if (((m_AuthenticationOpenAPIProtocolSetting == null) && (obj.AuthenticationOpenAPIProtocolSetting != null)) || ((m_AuthenticationOpenAPIProtocolSetting != null) && (obj.AuthenticationOpenAPIProtocolSetting == null)))
                {
                    return false;
                }
                // The nested comparison is called on the argument's object with this instance's
                // object as the parameter, so the result rests on that type's Equals.
                if ((m_AuthenticationOpenAPIProtocolSetting != null) && (obj.AuthenticationOpenAPIProtocolSetting != null) && (obj.AuthenticationOpenAPIProtocolSetting.Equals(m_AuthenticationOpenAPIProtocolSetting) == false))
                {
                    return false;
                }
                if (((m_AuthenticationFunction == null) && (obj.AuthenticationFunction != null)) || ((m_AuthenticationFunction != null) && (obj.AuthenticationFunction == null)))
                {
                    return false;
                }
                if ((m_AuthenticationFunction != null) && (obj.AuthenticationFunction != null) && (obj.AuthenticationFunction.Equals(m_AuthenticationFunction) == false))
                {
                    return false;
                }
                // Langcode strings are compared as exact ordinal text, so codes that differ only
                // in letter case count as different.
                if (((m_Langcode == null) && (obj.Langcode != null)) || ((m_Langcode != null) && (obj.Langcode == null)))
                {
                    return false;
                }
                if ((m_Langcode != null) && (obj.Langcode != null) && (obj.Langcode.Equals(m_Langcode) == false))
                {
                    return false;
                }
                if (((m_AuthenticationControlList == null) && (obj.AuthenticationControlList != null)) || ((m_AuthenticationControlList != null) && (obj.AuthenticationControlList == null)))
                {
                    return false;
                }
                if ((m_AuthenticationControlList != null) && (obj.AuthenticationControlList != null) && (obj.AuthenticationControlList.Equals(m_AuthenticationControlList) == false))
                {
                    return false;
                }
                if (((m_ControlStateList == null) && (obj.ControlStateList != null)) || ((m_ControlStateList != null) && (obj.ControlStateList == null)))
                {
                    return false;
                }
                if ((m_ControlStateList != null) && (obj.ControlStateList != null) && (obj.ControlStateList.Equals(m_ControlStateList) == false))
                {
                    return false;
                }
                if (((m_Screen == null) && (obj.Screen != null)) || ((m_Screen != null) && (obj.Screen == null)))
                {
                    return false;
                }
                // Screen objects are compared through Screen's own Equals, not by reference.
                if ((m_Screen != null) && (obj.Screen != null) && (obj.Screen.Equals(m_Screen) == false))
                {
                    return false;
                }
                if (((m_ScreenPartsList == null) && (obj.ScreenPartsList != null)) || ((m_ScreenPartsList != null) && (obj.ScreenPartsList == null)))
                {
                    return false;
                }
                if ((m_ScreenPartsList != null) && (obj.ScreenPartsList != null) && (obj.ScreenPartsList.Equals(m_ScreenPartsList) == false))
                {
                    return false;
                }
                if (((m_CounterManagementSetting == null) && (obj.CounterManagementSetting != null)) || ((m_CounterManagementSetting != null) && (obj.CounterManagementSetting == null)))
                {
                    return false;
                }
                if ((m_CounterManagementSetting != null) && (obj.CounterManagementSetting != null) && (obj.CounterManagementSetting.Equals(m_CounterManagementSetting) == false))
                {
                    return false;
                }
                if (((m_CounterLimitSetting == null) && (obj.CounterLimitSetting != null)) || ((m_CounterLimitSetting != null) && (obj.CounterLimitSetting == null)))
                {
                    return false;
                }
                if ((m_CounterLimitSetting != null) && (obj.CounterLimitSetting != null) && (obj.CounterLimitSetting.Equals(m_CounterLimitSetting) == false))
                {
                    return false;
                }
                if (((m_ExtAuthDeviceReadData == null) && (obj.ExtAuthDeviceReadData != null)) || ((m_ExtAuthDeviceReadData != null) && (obj.ExtAuthDeviceReadData == null)))
                {
                    return false;
                }
                if ((m_ExtAuthDeviceReadData != null) && (obj.ExtAuthDeviceReadData != null) && (obj.ExtAuthDeviceReadData.Equals(m_ExtAuthDeviceReadData) == false))
                {
                    return false;
                }
                if (((m_HeartBeatSetting == null) && (obj.HeartBeatSetting != null)) || ((m_HeartBeatSetting != null) && (obj.HeartBeatSetting == null)))
                {
                    return false;
                }
                if ((m_HeartBeatSetting != null) && (obj.HeartBeatSetting != null) && (obj.HeartBeatSetting.Equals(m_HeartBeatSetting) == false))
                {
                    return false;
                }
                if (((m_CacheFunction == null) && (obj.CacheFunction != null)) || ((m_CacheFunction != null) && (obj.CacheFunction == null)))
                {
                    return false;
                }
                if ((m_CacheFunction != null) && (obj.CacheFunction != null) && (obj.CacheFunction.Equals(m_CacheFunction) == false))
                {
                    return false;
                }
                // LogoutNotificationSetting follows the same null-then-text rule as Langcode.
                if (((m_LogoutNotificationSetting == null) && (obj.LogoutNotificationSetting != null)) || ((m_LogoutNotificationSetting != null) && (obj.LogoutNotificationSetting == null)))
                {
                    return false;
                }
                if ((m_LogoutNotificationSetting != null) && (obj.LogoutNotificationSetting != null) && (obj.LogoutNotificationSetting.Equals(m_LogoutNotificationSetting) == false))
                {
                    return false;
                }
                if (((m_AdminPrivilegeLoginUseSetting == null) && (obj.AdminPrivilegeLoginUseSetting != null)) || ((m_AdminPrivilegeLoginUseSetting != null) && (obj.AdminPrivilegeLoginUseSetting == null)))
                {
                    return false;
                }
                // AdminPrivilegeLoginUseSetting.Equals compares its Enable string with the same
                // null and text rules used here.
                if ((m_AdminPrivilegeLoginUseSetting != null) && (obj.AdminPrivilegeLoginUseSetting != null) && (obj.AdminPrivilegeLoginUseSetting.Equals(m_AdminPrivilegeLoginUseSetting) == false))
                {
                    return false;
                }
                // Reached only when all fourteen fields passed both checks, so two instances with
                // every field null are equal.
                return true;
            }
            // Reached only for a null argument.
            return false;

        }

        //プロパティ
        ///<summary>
        ///認証関連OpenAPI通信制御情報
        ///</summary>
        public AuthenticationOpenAPIProtocolSetting AuthenticationOpenAPIProtocolSetting
        {
            // Each setter keeps the reference it receives, so after a set the caller and this
            // object share the sub-setting; use Clone when an independent copy is needed.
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
            // Any string, including null, is accepted without validation.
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
            set {m_LogoutNotificationSetting = value;}
            get {return m_LogoutNotificationSetting;}
        }

        ///<summary>
        ///スーパーバイザー、ネットワーク管理者権限でのログイン制御設定
        ///</summary>
        public AdminPrivilegeLoginUseSetting AdminPrivilegeLoginUseSetting
        {
            // Setting null here makes Clone skip this field and makes Equals require the other
            // side to be null as well.
            set {m_AdminPrivilegeLoginUseSetting = value;}
            get {return m_AdminPrivilegeLoginUseSetting;}
        }
    }
}
