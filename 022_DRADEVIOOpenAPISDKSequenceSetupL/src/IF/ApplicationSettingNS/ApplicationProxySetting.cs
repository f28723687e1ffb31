/*
 * Holds proxy use and bypass addresses, and converts them to and from the detail-setting form of
 * ApplicationProxySetting. ToApplicationProxySetting turns the bool into the OFF/ON form with
 * OAPConvert.OFFON. Parse reads values back from that form. Parse overwrites the bypass addresses
 * every time but changes the proxy flag only when Enable is present.
 */
#region using…

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;

#endregion

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Proxy設定
    /// </summary>
    public class ApplicationProxySetting
    {
        /// <summary>バイパスアドレス</summary>
        private string m_BypassAddresses;
        /// <summary>Proxyを利用する設定フラグ</summary>
        private bool m_UseProxy;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationProxySetting()
        {
            // A new instance means no proxy and no bypass list. A null bypass list is copied to
            // the output unchanged.
            this.m_UseProxy = false;
            this.m_BypassAddresses = null;
        }

        /// <summary>
        /// Proxy設定情報の作成
        /// </summary>
        /// <returns>Proxy設定情報</returns>
        public Common.DetailSettingNS.ApplicationProxySetting
            ToApplicationProxySetting()
        {
            Common.DetailSettingNS.ApplicationProxySetting setting = 
                new Common.DetailSettingNS.ApplicationProxySetting();
            setting.Enable = OAPConvert.OFFON(this.m_UseProxy);
            setting.Bypass = this.m_BypassAddresses;

            return setting;
        }

        /// <summary>
        /// Proxy設定情報から変換する
        /// </summary>
        /// <param name="source">Proxy設定情報</param>
        public void Parse(Common.DetailSettingNS.ApplicationProxySetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // The bypass addresses are copied even when they are null. This clears any earlier
            // value.
            this.m_BypassAddresses = source.Bypass;

            // When Enable is missing, m_UseProxy keeps its earlier value instead of being reset to
            // false.
            if (source.Enable != null)
            {
                this.m_UseProxy = OAPConvert.OFFON(source.Enable);
            }
        }

        #region property

        /// <summary>
        /// バイパスアドレスを取得／設定する
        /// </summary>
        public string BypassAddresses
        {
            get { return this.m_BypassAddresses; }
            set { this.m_BypassAddresses = value; }
        }

        /// <summary>
        /// Proxyを利用する設定フラグを取得／設定する
        /// </summary>
        public bool UseProxy
        {
            get
            {
                return this.m_UseProxy;
            }
            set
            {
                this.m_UseProxy = value;
            }
        }

        #endregion
    }
}
