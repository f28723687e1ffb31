/*
 * Device setting write request for the ubiquitous print function. The base builds the common
 * request for the UbiquitousPrintFunctionSetting type, and this class adds the
 * UbiquitousPrintSettingInfo part. The overload that takes a request reads the base part first and
 * then this part back into the existing settings object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ユビキタスプリント機能の設定を指定するメッセージを送信する要求情報を保持するクラスを提供します。
    /// </summary>
    public class SetUbiquitousPrintSettingRequest : SetDeviceSettingRequest
    {
        #region 内部メンバ
        private UbiquitousPrintSettingInfo m_UbiquitousPrintSetting;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// SetUbiquitousPrintSettingRequest クラスの新しいインスタンスを初期化します。
        /// </summary>
        public SetUbiquitousPrintSettingRequest()
            :
            base(DeviceSettingType.UbiquitousPrintFunctionSetting)
        {
            // Created here so the settings can be filled in without assigning a new object.
            m_UbiquitousPrintSetting = new UbiquitousPrintSettingInfo();
        }

        #endregion

        /// <summary>
        /// オブジェクトにデバイス設定を指定するメッセージの要求情報を取得します。
        /// </summary>
        /// <returns>生成されたオブジェクトにデバイス設定を指定するメッセージを送信する要求情報</returns>
        public override IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting obj = base.ToReqSetDeviceSetting();

            // UbiquitousPrintSettingInfo must be non-null; if it is null, this line throws
            // NullReferenceException.
            obj.UbiquitousPrintSetting = m_UbiquitousPrintSetting.ToUbiquitousPrintSetting();

            return obj;
        }

        /// <summary>
        /// 要求情報からプロパティへのマッピングを行います。
        /// </summary>
        /// <param name="source">オブジェクトにユビキタスプリント機能の設定を指定した要求情報</param>
        public override void ToReqSetDeviceSetting(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting source)
        {
            // Despite its name, this overload reads from source, and the base maps the common
            // fields first.
            base.ToReqSetDeviceSetting(source);

            if (source.UbiquitousPrintSetting != null)
            {
                // The values are loaded into the current settings object instead of replacing it,
                // so any reference a caller holds sees the update. A null UbiquitousPrintSetting
                // leaves the settings untouched.
                m_UbiquitousPrintSetting.ToUbiquitousPrintSetting(source.UbiquitousPrintSetting);
            }
        }

        /// <summary>
        /// オブジェクトに対するユビキタスプリント機能の設定を取得または設定します。
        /// </summary>
        public UbiquitousPrintSettingInfo UbiquitousPrintSettingInfo
        {
            get
            {
                return this.m_UbiquitousPrintSetting;
            }
            set
            {
                this.m_UbiquitousPrintSetting = value;
            }
        }
    }
}
