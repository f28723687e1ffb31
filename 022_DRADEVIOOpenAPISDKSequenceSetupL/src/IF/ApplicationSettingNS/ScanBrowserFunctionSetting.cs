/*
 * Holds the Scan Browser function settings, which are an authentication type and an optional job
 * notify destination. It converts them to and from the ScanTypeDFunction detail element. Parse
 * reads an element into the held fields and rejects the Custom authentication type.
 * ToScanTypeDFunction builds a new element and writes the destination only while job notify is
 * enabled.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// <para>
    /// Scan Browser の詳細設定を保持します。
    /// </para>
    /// </summary>
    public class ScanBrowserFunctionSetting
    {
        // Member
        private bool m_EnableJobNotify;
        /// <summary>
        /// Created in the constructor so that Parse can write a destination into it directly.
        /// </summary>
        private ServerSetting m_JobNotifyServer;
        private ApplicationAuthenticationType m_AuthenticationType;

        /// <summary>
        /// <para>値を初期化して ScanBrowserFunctionSetting クラスの新しいインスタンスを初期化します。</para>
        /// </summary>
        public ScanBrowserFunctionSetting()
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

            // The enum's integer value is written as a decimal string, matching the int.Parse in
            // Parse.
            target.AuthenticationType = ((int)this.m_AuthenticationType).ToString();
            target.JobNotifySetting = new JobNotifySetting();
            target.JobNotifySetting.Entry = OAPConvert.ONOFF(this.m_EnableJobNotify);
            // The destination depends on EnableJobNotify, not on whether JobNotifyServer holds
            // anything. With notify disabled, only the off entry is written and any held
            // destination is dropped from the output.
            if (this.m_EnableJobNotify)
            {
                target.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
                target.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = this.m_JobNotifyServer.ToPrimarySetting();
                // The destination is written without a timeout.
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
            // int.Parse throws on a null or non-numeric AuthenticationType before any field is
            // changed.
            ApplicationAuthenticationType authenticationType = (ApplicationAuthenticationType)int.Parse(source.AuthenticationType);
            // This checks the value read from source, before it replaces the value already held.
            if (authenticationType == ApplicationAuthenticationType.Custom)
            {
                throw new SDKLibraryArgumentException("Custom type is not used. ", "source.AuthenticationType");
            }
            this.m_AuthenticationType = authenticationType;
            // A missing JobNotifySetting keeps the enable flag and destination already held. An
            // off entry that has a destination still reads it, although ToScanTypeDFunction will
            // not write it while the flag is off.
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
            // This setter does not make the Custom check that Parse makes. A Custom value set here
            // is written by ToScanTypeDFunction, but Parse rejects it when reading it back.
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
