/*
 * Keeps an application proxy flag and a bypass address string. Two overloads of
 * ToApplicationProxySetting convert them to and from the matching XML structure in the detail
 * setting namespace. The flag crosses that boundary through OAPConvert.OFFON in both directions.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// アプリケーションプロキシ設定をあらわすクラスです。参照文書：機器仕様書「アプリケーションプロキシ」
    /// </summary>
    public class ApplicationProxySetting
    {
        /// <summary>
        /// アプリケーションプロキシ通信を経由しない通信先IP アドレスをあらわすフィールドです。
        /// </summary>
        private string m_BypassAddresses;
        
        /// <summary>
        /// アプリケーションプロキシ設定をあらわすフィールドです。
        /// </summary>
        private bool m_UseProxy;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ApplicationProxySetting()
        {
            // The defaults are proxy off and an empty bypass string, and the no-argument
            // conversion emits exactly these if nothing is changed.
            m_UseProxy = false;
            m_BypassAddresses = String.Empty;
        }

        /// <summary>
        /// アプリケーションプロキシ設定をあらわすXMLの構造体に変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.DetailSettingNS.ApplicationProxySetting ToApplicationProxySetting()
        {
            IF.Common.DetailSettingNS.ApplicationProxySetting target = new IF.Common.DetailSettingNS.ApplicationProxySetting();
            // The bool becomes the XML's string form through OAPConvert.OFFON; the reverse
            // overload uses the same converter, so the value round-trips.
            target.Enable = OAPConvert.OFFON(this.m_UseProxy);
            target.Bypass = this.m_BypassAddresses;
            return target;
        }

        /// <summary>
        /// アプリケーションプロキシ設定XMLの構造体から<see cref="ApplicationProxySetting"/>に変換します。
        /// </summary>
        /// <param name="source"></param>
        public void ToApplicationProxySetting(IF.Common.DetailSettingNS.ApplicationProxySetting source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Bypass is copied unconditionally, so a null Bypass in the source replaces the
            // current string with null.
            m_BypassAddresses = source.Bypass;
            // A missing Enable leaves the current UseProxy value in place instead of resetting it.
            if (source.Enable != null)
            {
                m_UseProxy = OAPConvert.OFFON(source.Enable);
            }
        }


        /// <summary>
        /// アプリケーションプロキシ通信を経由しない通信先IP アドレスをあらわすプロパティです。
        /// </summary>
        public string BypassAddresses
        {
            get
            {
                return m_BypassAddresses;
            }
            set
            {
                m_BypassAddresses = value;
            }
        }

        /// <summary>
        /// アプリケーションプロキシ設定をあらわすプロパティです。
        /// </summary>
        public bool UseProxy
        {
            get
            {
                return m_UseProxy;
            }
            set
            {
                m_UseProxy = value;
            }
        }
    }
}
