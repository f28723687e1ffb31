/*
 * Job log variant of the device setting request. It fixes the setting type to JobLog and adds a
 * JobLogSettingInfo block to the request structure in both conversion directions.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
   	/// ジョブログ設定要求を実行するクラスです。参照文書：「AppReqExtSetDeviceSetting/AppResExtSetDeviceSetting シーケンス」
    /// </summary>
    public class SetJobLogSettingRequest : SetDeviceSettingRequest
    {
        /// <summary>
        /// ジョブログ設定情報をあらわすフィールドです。
        /// </summary>
        private JobLogSettingInfo m_JobLogSetting;

        #region 生成と破棄
        /// <summary>
        /// コンストラクタです。 
        /// </summary>
        public SetJobLogSettingRequest()
            : base(DeviceSettingType.JobLog)
        {
            // Starts with a default JobLogSettingInfo so serialization works before a caller
            // assigns one.
            m_JobLogSetting = new JobLogSettingInfo();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// <see cref="IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting"/>型のオブジェクトを返します。
        /// </summary>
        /// <returns></returns>
        public override IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            // The base fills SettingType, and the job log element is then attached to the same
            // structure.
            IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting target = base.ToReqSetDeviceSetting();
            target.JobLog = m_JobLogSetting.ToJobLogSetting();
            return (target);
        }

        /// <summary>
        /// <see cref="IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting"/>のプロパティをこのクラスのプロパティに反映します。
        /// </summary>
        /// <param name="source"></param>
        public override void ToReqSetDeviceSetting(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting source)
        {
            // The base call comes first because it throws ArgumentNullException on a null source,
            // which prevents the source.JobLog access below. It also updates the setting type from
            // the message.
            base.ToReqSetDeviceSetting(source);
            if (source.JobLog != null)
            {
                // Parses into the existing JobLogSettingInfo in place; a missing JobLog element
                // leaves it unchanged.
                m_JobLogSetting.ToJobLogSetting(source.JobLog);
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// [取得/設定可能]
        /// <para>ジョブログ設定情報のJobLogSettingInfoオブジェクトを取得・設定します。</para>
        /// </summary>
        public JobLogSettingInfo JobLogSetting
        {
            get
            {
                return m_JobLogSetting;
            }
            set
            {
                m_JobLogSetting = value;
            }
        }
        #endregion
    }
}
