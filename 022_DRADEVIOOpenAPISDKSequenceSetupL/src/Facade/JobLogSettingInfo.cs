using System;
using ReqJobLog = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.JobLog;
using ResJobLog = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.JobLog;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ジョブログ設定情報です: whether the job log is on, and what the device does when the log is
    /// full. Sent as the request's JobLog, read from the request's or the reply's JobLog (the flag
    /// through OAPConvert.OFFON, the operation as its number); a missing element keeps the current
    /// value.
    /// </summary>
    public class JobLogSettingInfo : DeviceSettingInfo
    {
        private bool m_Enable;

        private FullSettingOperation m_FullSettingOperation;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public JobLogSettingInfo()
        {
            m_Enable = false;
            m_FullSettingOperation = FullSettingOperation.OverwriteLog;
        }

        /// <summary>
        /// 機器設定要求のJobLogに変換します。
        /// </summary>
        public ReqJobLog ToJobLogSetting()
        {
            ReqJobLog target = new ReqJobLog();
            target.Enable = OAPConvert.OFFON(m_Enable);
            target.FullSetting = new IF.Common.FullSettingNS.FullSetting();
            target.FullSetting.Operation = ((int)m_FullSettingOperation).ToString();
            return target;
        }

        /// <summary>
        /// 機器設定要求のJobLogから読み込みます。
        /// </summary>
        public void ToJobLogSetting(ReqJobLog source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Read(source.Enable, source.FullSetting);
        }

        /// <summary>
        /// 機器設定応答のJobLogから読み込みます。
        /// </summary>
        public void ToJobLogSetting(ResJobLog source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Read(source.Enable, source.FullSetting);
        }

        private void Read(string enable, IF.Common.FullSettingNS.FullSetting fullSetting)
        {
            if (enable != null)
            {
                m_Enable = OAPConvert.OFFON(enable);
            }
            if (fullSetting != null && fullSetting.Operation != null)
            {
                m_FullSettingOperation = (FullSettingOperation)int.Parse(fullSetting.Operation);
            }
        }

        /// <summary>
        /// 【取得/設定可能】ジョブログを取るかどうか
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// 【取得/設定可能】ログが一杯になった時の動作
        /// </summary>
        public FullSettingOperation FullSettingOperation
        {
            get { return m_FullSettingOperation; }
            set { m_FullSettingOperation = value; }
        }
    }
}
