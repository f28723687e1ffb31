/*
 * Holds a single sign-on setting: an enable flag and a registration number that starts at 1. It
 * converts the setting to and from SingleSignOnSetting data through two ToSingleSignOnSetting
 * overloads. The overload without arguments builds the data, and the one taking data restores this
 * instance from it.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <remarks>
    /// シングルサインオンの設定を表す。
    /// </remarks>
    public class SingleSignOnSettingInfo
    {
        #region 変数
        /// <summary>登録番号</summary>
        private int m_RegistrationNo = 1;

        /// <summary>シングルサインオンするか</summary>
        private bool m_Enable;
        #endregion

        /// <summary>新規インスタンスを作成する</summary>
        public SingleSignOnSettingInfo()
        {
            m_RegistrationNo = 1;
            m_Enable = false;
        }

        /// <summary>
        /// サインインサービスの設定を設定データに復元する。
        /// </summary>
        /// <returns>サインインサービスの設定</returns>
        public SingleSignOnSetting ToSingleSignOnSetting()
        {
            SingleSignOnSetting returnObj = new SingleSignOnSetting();
            // The flag goes out through OAPConvert.OFFON and the number as decimal text, so an
            // instance with default values sends registration number "1".
            returnObj.Enable = OAPConvert.OFFON(m_Enable);
            returnObj.ApplicationRegistration = new AppRegistration();
            returnObj.ApplicationRegistration.No = this.m_RegistrationNo.ToString();
            return returnObj;
        }

        /// <summary>
        /// 設定データからサインインサービスの設定情報を復元する
        /// </summary>
        /// <param name="source">サインインサービスの設定</param>
        public void ToSingleSignOnSetting(SingleSignOnSetting source)
        {
            if (source == null)
            {
                // A null source throws the SDK's own SDKLibraryArgumentNullException rather than
                // the standard ArgumentNullException.
                throw new SDKLibraryArgumentNullException("source");
            }
            m_Enable = OAPConvert.OFFON(source.Enable);
            // Without an ApplicationRegistration element, the current number is kept. With one,
            // Int32.Parse requires numeric text and throws otherwise, after Enable has already
            // been updated.
            if (source.ApplicationRegistration != null)
            {
                m_RegistrationNo = Int32.Parse(source.ApplicationRegistration.No);
            }
        }

        /// <summary>
        /// 本インスタンスのコピーを生成して返す。
        /// </summary>
        /// <returns>コピーされたサインインサービスの設定</returns>
        public SingleSignOnSettingInfo Clone()
        {
            // Both fields are value types, so the copy shares no state with this instance.
            SingleSignOnSettingInfo returnObj = new SingleSignOnSettingInfo();
            returnObj.RegistrationNo = m_RegistrationNo;
            returnObj.Enable = m_Enable;
            return returnObj;
        }

        #region プロパティ
        /// <summary>登録番号を取得/設定</summary>
        public int RegistrationNo
        {
            set { m_RegistrationNo = value; }
            get { return m_RegistrationNo; }
        }

        /// <summary>シングルサインオンするかどうかを取得/設定</summary>
        public bool Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }
        #endregion
    }
}
