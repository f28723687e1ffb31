/*
 * Holds the ScanType-D function settings, which are an authentication type and an optional job
 * notify destination, and converts them to and from the ScanTypeDFunction detail element. Parse
 * reads the element into the held fields. ToScanTypeDFunction builds a new element and writes the
 * notify destination only while job notify is enabled. Unlike the Scan Browser setting, Parse
 * accepts every authentication value that int.Parse can read, Custom included.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// <para>
    /// ScanType-D の詳細設定を保持します。
    /// </para>
    /// </summary>
    public class ScanTypeDFunctionSetting
    {
        // Member
        private bool m_EnableJobNotify;
        /// <summary>
        /// Created in the constructor so that Parse can write a destination into it without a null
        /// check.
        /// </summary>
        private ServerSetting m_JobNotifyServer;
        private ApplicationAuthenticationType m_AuthenticationType;

        /// <summary>
        /// <para>値を初期化して ScanTypeDFunctionSetting クラスの新しいインスタンスを初期化します。</para>
        /// </summary>
        public ScanTypeDFunctionSetting()
        {
            this.m_EnableJobNotify = false;
            this.m_JobNotifyServer = new ServerSetting();
            this.m_AuthenticationType = ApplicationAuthenticationType.None;
        }

        /// <summary>
        /// <para>
        /// DetailSetting.ScanTypeDFunction に変換します。
        /// </para>
        /// </summary>
        /// <returns>DetailSetting.ScanTypeDFunction</returns>
        public OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeDFunction ToScanTypeDFunction()
        {
            OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeDFunction target = new OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeDFunction();

            // Written as the enum's integer in decimal, the same form Parse reads with int.Parse.
            target.AuthenticationType = ((int)this.m_AuthenticationType).ToString();
            target.JobNotifySetting = new JobNotifySetting();
            target.JobNotifySetting.Entry = OAPConvert.ONOFF(this.m_EnableJobNotify);
            // Depends on EnableJobNotify rather than on the destination. With notify off, only the
            // entry flag is written and any held destination is left out; when it is written, it
            // has no timeout.
            if (this.m_EnableJobNotify)
            {
                target.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
                target.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = this.m_JobNotifyServer.ToPrimarySetting();
                target.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;
            }
            return target;
        }

        /// <summary>
        /// <para>
        /// 引数の DetailSetting.ScanTypeDFunction を読み込み、このインスタンスに設定します。
        /// </para>
        /// </summary>
        /// <param name="source">DetailSetting.ScanTypeDFunction</param>
        public void Parse(OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeDFunction source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // int.Parse throws on a null or non-numeric value. The cast accepts any integer,
            // including ones with no named enum member.
            this.m_AuthenticationType = (ApplicationAuthenticationType)int.Parse(source.AuthenticationType);
            // When JobNotifySetting is missing, the enable flag and destination held before are
            // kept.
            if (source.JobNotifySetting != null)
            {
                this.m_EnableJobNotify = OAPConvert.ONOFF(source.JobNotifySetting.Entry);
                if (source.JobNotifySetting.OpenAPIProtocolSetting != null && source.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)
                {
                    this.m_JobNotifyServer.Parse(source.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);
                }
            }
        }

        /// <summary>
        /// <para>
        /// ジョブ通知設定を 利用するようにするか、または、利用するか しないかを設定するの値を設定します。
        /// </para>
        /// </summary>
        public bool EnableJobNotify
        {
            set { this.m_EnableJobNotify = value; }
            get { return this.m_EnableJobNotify; }
        }

        /// <summary>
        /// <para>
        /// 認証設定を設定します。
        /// </para>
        /// </summary>
        public ApplicationAuthenticationType AuthenticationType
        {
            set { this.m_AuthenticationType = value; }
            get { return this.m_AuthenticationType; }
        }

        /// <summary>
        /// <para>
        /// ジョブ通知の宛先設定を取得、または設定します。
        /// </para>
        /// </summary>
        public ServerSetting JobNotifyServer
        {
            set { this.m_JobNotifyServer = value; }
            get { return this.m_JobNotifyServer; }
        }
    }
}
