/*
 * Holds settings for talking to a device. ProxySetting combines an on/off flag, a proxy address
 * string and an optional NetworkCredential, and ImplementVersion carries a core version string and
 * a device-specific one. Both offer Clone and a typed Equals. ProxySetting is the only one that
 * holds a framework type instead of strings. Its Clone and Equals therefore handle the
 * NetworkCredential by hand, carrying over only the user name and password.
 */
using System;
using System.Xml.Serialization;
using System.Net;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// プロキシ設定
    /// </summary>
    public class ProxySetting
    {
        /// <summary>
        /// Defaults to false until it is set.
        /// </summary>
        private bool m_Enable;
        private string m_ProxyAddress;
        /// <summary>
        /// Null means there are no credentials. Clone and Equals treat that as different from a
        /// credential holding empty strings.
        /// </summary>
        private NetworkCredential m_Credentials;

        /// <summary>デフォルトコンストラクタ。</summary>
        public ProxySetting()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public ProxySetting Clone()
        {
            var _ProxySetting = new ProxySetting();
            _ProxySetting.Enable = this.m_Enable;
            _ProxySetting.ProxyAddress = this.m_ProxyAddress;
            if (this.m_Credentials != null)
            {
            	// A new NetworkCredential is built instead of sharing the source object, so
            	// changing the copy's credentials does not change the original.
            	_ProxySetting.Credentials = new NetworkCredential(String.Empty, String.Empty);
                // A null or empty user name or password is skipped and stays an empty string in
                // the copy. Only UserName and Password are carried over; Domain is not copied.
                if(!String.IsNullOrEmpty(this.m_Credentials.UserName))
				{
            		_ProxySetting.Credentials.UserName = this.m_Credentials.UserName;
            	}
                if(!String.IsNullOrEmpty(this.m_Credentials.Password))
				{
            		_ProxySetting.Credentials.Password = this.m_Credentials.Password;
            	}
            }
            return _ProxySetting;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(ProxySetting obj)
        {
            if (obj != null)
            {
				// The flag is compared first, and a different Enable value returns false at once.
				if (!obj.Enable.Equals(this.m_Enable))
				{
 					 return false;
				}
				if (this.m_ProxyAddress == null && obj.ProxyAddress != null || this.m_ProxyAddress != null && obj.ProxyAddress == null)
				{
 					 return false;
				}
				if (this.m_ProxyAddress != null && obj.ProxyAddress != null && !obj.ProxyAddress.Equals(this.m_ProxyAddress))
				{
 					 return false;
				}
				// A credential that is present on one side only is a mismatch.
				if (this.m_Credentials == null && obj.Credentials != null || this.m_Credentials != null && obj.Credentials == null)
				{
 					 return false;
				}
				// Credentials are compared by UserName and Password, the fields that Clone carries over.
				if (this.m_Credentials != null && obj.Credentials != null && (!String.Equals(obj.Credentials.UserName, this.m_Credentials.UserName) || !String.Equals(obj.Credentials.Password, this.m_Credentials.Password)))
				{
 					 return false;
				}
            } 
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>プロキシ設定を使用状態かを取得、設定します。</summary>
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        /// <summary>プロキシサーバの設定を取得、設定します。</summary>
        public string ProxyAddress
        {
            get
            {
                return m_ProxyAddress;
            }
            set
            {
                this.m_ProxyAddress = value;
            }
        }

        /// <summary>認証情報を取得、設定します。</summary>
        public NetworkCredential Credentials
        {
            get
            {
                return m_Credentials;
            }
            set
            {
                this.m_Credentials = value;
            }
        }
    }

    /// <summary>
    /// バージョン情報
    /// </summary>
    public class ImplementVersion
    {
        private string m_Core;
        private string m_DeviceCustomize;

        /// <summary>デフォルトコンストラクタ。</summary>
        public ImplementVersion()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public ImplementVersion Clone()
        {
            // Both members are strings, so sharing the references gives an independent copy.
            var _ImplementVersion = new ImplementVersion();
            _ImplementVersion.Core = this.m_Core;
            _ImplementVersion.DeviceCustomize = this.m_DeviceCustomize;
            return _ImplementVersion;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(ImplementVersion obj)
        {
            // Core is compared before DeviceCustomize, ordinally. A null argument gives false, and
            // two nulls match.
            if (obj != null)
            {
				if (this.m_Core == null && obj.Core != null || this.m_Core != null && obj.Core == null)
				{
 					 return false;
				}
				if (this.m_Core != null && obj.Core != null && !obj.Core.Equals(this.m_Core))
				{
 					 return false;
				}
				if (this.m_DeviceCustomize == null && obj.DeviceCustomize != null || this.m_DeviceCustomize != null && obj.DeviceCustomize == null)
				{
 					 return false;
				}
				if (this.m_DeviceCustomize != null && obj.DeviceCustomize != null && !obj.DeviceCustomize.Equals(this.m_DeviceCustomize))
				{
 					 return false;
				}
            } 
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>コアに関するバージョン情報を取得、設定します。</summary>
        public string Core
        {
            get
            {
                return m_Core;
            }
            set
            {
                this.m_Core = value;
            }
        }

        /// <summary>機種依存部に関するバージョン情報を取得、設定します。</summary>
        public string DeviceCustomize
        {
            get
            {
                return m_DeviceCustomize;
            }
            set
            {
                this.m_DeviceCustomize = value;
            }
        }
    }
}
