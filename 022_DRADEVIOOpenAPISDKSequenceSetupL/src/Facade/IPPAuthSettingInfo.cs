/*
 * Carries the user name and password for IPP print authentication and converts between this facade
 * and the IPPAuthSetting element. Both fields start as empty strings. ToIPPAuthSetting copies only
 * non-empty values out, and Parse copies only non-null values in, so absent values never overwrite
 * what is already set.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    ///IPP印刷認証設定情報クラスです。
    /// </summary>
    public class IPPAuthSettingInfo
    {
        #region メンバ変数

        /// <summary>
        /// UserName
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// Password
        /// </summary>
        private string m_Password;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public IPPAuthSettingInfo()
        {
            // Empty rather than null, so the properties read as empty strings before any Parse or
            // assignment.
            m_UserName = string.Empty;
            m_Password = string.Empty;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// IPP印刷認証設定情報クラスをIPPAuthSetting要素に変換します。
        /// </summary>
        /// <returns>IPPAuthSetting</returns>
        public IPPAuthSetting ToIPPAuthSetting()
        {
            var ippAuthSetting = new IPPAuthSetting();
            // Null and empty are treated alike: either leaves the element's UserName as the new
            // IPPAuthSetting has it, so an empty name is not sent as an empty value.
            if (!string.IsNullOrEmpty(m_UserName))
            {
                ippAuthSetting.UserName = m_UserName;
            }
            if (!string.IsNullOrEmpty(m_Password))
            {
                ippAuthSetting.Password = m_Password;
            }

            return ippAuthSetting;
        }

        /// <summary>
        /// IPPAuthSetting要素をIPP印刷認証設定情報に変換します。
        /// </summary>
        /// <param name="source">機能仕様</param>
        public void Parse(IPPAuthSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // A null UserName in the element keeps the current value, while an empty string does
            // replace it.
            if (source.UserName != null)
            {
                m_UserName = source.UserName;
            }
            if (source.Password != null)
            {
                m_Password = source.Password;
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// UserNameを取得または設定します。
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// Passwordを取得または設定します。
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        #endregion
    }
}
