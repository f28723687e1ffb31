/*
 * Holds three setting types for pull-style applications. PullFunctionSetting maps authentication
 * type, app node, a job-notify server and a relay-server authentication flag to and from
 * Common.DetailSettingNS.PullFunction. JobDeleteSetting only holds a deletion choice and an expiry
 * value. GeneralBrowserFunctionSetting derives from PullBrowserFunctionSetting, converts its
 * inherited AppNode and WithRelayServerAuthentication to and from GeneralBrowserPullFunction, and
 * adds two job flags kept only in memory. Booleans pass through OAPConvert.ONOFF for the notify
 * entry and OAPConvert.OFFON for relay authentication, each used in both directions; enums travel
 * as their integer value written as a string.
 */
using System;


using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// 固有設定を扱うクラスです。
    /// </summary>
    public class PullFunctionSetting
    {
        private Boolean m_EnableJobNotify;

        /// <summary>
        /// Created in the constructor so Parse can fill it in place; its contents are written out
        /// only when EnableJobNotify is true.
        /// </summary>
        private ServerSetting m_JobNotifyServer;

        private ApplicationAuthenticationType m_AuthenticationType;

        /// <summary>
        /// Starts as an empty string rather than null, but Parse copies source.AppNode as is and
        /// may set it to null.
        /// </summary>
        private String m_AppNode;

        private Boolean m_WithRelayServerAuthentication;

        /// <summary>
        /// <see cref="PullFunctionSetting"/> クラスのインスタンスを生成します。
        /// </summary>
        public PullFunctionSetting()
        {
            m_EnableJobNotify = false;
            m_JobNotifyServer = new ServerSetting();
            m_AuthenticationType = ApplicationAuthenticationType.None;
            m_AppNode = String.Empty;
            m_WithRelayServerAuthentication = false;
        }

        /// <summary>
        /// 現在のオブジェクト情報を<see cref="Common.DetailSettingNS.PullFunction"/>クラスに変換します。
        /// </summary>
        /// <returns><see cref="Common.DetailSettingNS.PullFunction"/>オブジェクト。</returns>
        public Common.DetailSettingNS.PullFunction ToPullFunction()
        {
            Common.DetailSettingNS.PullFunction result = new Common.DetailSettingNS.PullFunction();
            // The enum is sent as its integer value, e.g. a member with value 2 becomes "2"; Parse
            // reverses this with Int32.Parse and a cast.
            result.AuthenticationType = ((Int32)m_AuthenticationType).ToString();
            result.AppNode = m_AppNode;
            // JobNotifySetting is always created so that Entry is present even when notification
            // is off.
            result.JobNotifySetting = new Common.DetailSettingNS.JobNotifySetting();
            result.JobNotifySetting.Entry = OAPConvert.ONOFF(m_EnableJobNotify);

            // The protocol block and server details are added only when notification is enabled;
            // otherwise the output omits them entirely.
            if (m_EnableJobNotify)
            {
                result.JobNotifySetting.OpenAPIProtocolSetting = new Common.DetailSettingNS.OpenAPIProtocolSetting();
                result.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = m_JobNotifyServer.ToPrimarySetting();
                // ToPrimarySetting may set a timeout, but it is cleared here, so the pull-function
                // output never carries one for the notify server.
                result.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;
            }

            result.WithRelayServerAuthentication = OAPConvert.OFFON(m_WithRelayServerAuthentication);

            return result;
        }

        /// <summary>
        /// 引き数で指定したオブジェクト情報を現在のオブジェクトに反映します。
        /// </summary>
        /// <param name="source"><see cref="Common.DetailSettingNS.PullFunction"/>オブジェクト。</param>
        public void Parse(Common.DetailSettingNS.PullFunction source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A null or non-numeric AuthenticationType makes Int32.Parse throw; the cast accepts
            // any integer, whether or not it names a defined enum member.
            m_AuthenticationType = (ApplicationAuthenticationType)(Int32.Parse(source.AuthenticationType));
            m_AppNode = source.AppNode;

            // Without JobNotifySetting, the enable flag and the server keep their current values.
            if (source.JobNotifySetting != null)
            {
                m_EnableJobNotify = OAPConvert.ONOFF(source.JobNotifySetting.Entry);

                // The server is parsed into the existing ServerSetting instance, so a replaced
                // JobNotifyServer object receives the data, not a new one.
                if (source.JobNotifySetting.OpenAPIProtocolSetting != null && source.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)
                {
                    m_JobNotifyServer.Parse(source.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);
                }
            }

            // Read even when JobNotifySetting is absent; this uses OFFON, the same helper
            // ToPullFunction uses for this field.
            m_WithRelayServerAuthentication = OAPConvert.OFFON(source.WithRelayServerAuthentication);
        }

        /// <summary>
        /// ジョブの状態を通知する機能を有効にするかどうかを示す値を取得または設定します。
        /// </summary>
        /// <value>有効であるかどうか。</value>
        public Boolean EnableJobNotify
        {
            get
            {
                return m_EnableJobNotify;
            }
            set
            {
                this.m_EnableJobNotify = value;
            }
        }

        /// <summary>
        /// ジョブの状態を通知する機能を有効にした場合のサーバー情報を取得または設定します。
        /// </summary>
        /// <value>サーバーの情報。</value>
        public ServerSetting JobNotifyServer
        {
            get
            {
                return m_JobNotifyServer;
            }
            set
            {
                this.m_JobNotifyServer = value;
            }
        }

        /// <summary>
        /// アプリケーション管理サーバーに送る認証タイプを取得または設定します。
        /// </summary>
        /// <value>認証タイプ。</value>
        public ApplicationAuthenticationType AuthenticationType
        {
            get
            {
                return m_AuthenticationType;
            }
            set
            {
                this.m_AuthenticationType = value;
            }
        }

        /// <summary>
        /// アプリケーションのIDを取得または設定します。
        /// </summary>
        /// <value>アプリケーションのIDを表す文字列。</value>
        public String AppNode
        {
            get
            {
                return m_AppNode;
            }
            set
            {
                this.m_AppNode = value;
            }
        }

        /// <summary>
        /// アプリケーション管理サーバーも認証する場合は、<c>true</c>を指定します。
        /// </summary>
        public Boolean WithRelayServerAuthentication
        {
            get
            {
                return m_WithRelayServerAuthentication;
            }
            set
            {
                this.m_WithRelayServerAuthentication = value;
            }
        }
    }

    /// <summary>
    /// ジョブ削除に関する設定を扱うクラスです。
    /// </summary>
    public class JobDeleteSetting
    {
        private JobDeleteType m_JobDelete;

        private Int32 m_ExpireTime;

        /// <summary>
        /// <see cref="JobDeleteSetting"/>クラスのインスタンスを初期化します。
        /// </summary>
        public JobDeleteSetting()
        {
            // New instances default to not deleting jobs with an expiry value of 2; this class has
            // no conversion methods, so callers use the values directly.
            m_JobDelete = JobDeleteType.NotDelete;
            m_ExpireTime = 2;
        }

        /// <summary>
        /// ジョブを削除するか削除しないかを設定します。
        /// </summary>
        /// <value><see cref="JobDeleteType" />値のいずれか。</value>
        public JobDeleteType JobDelete
        {
            get
            {
                return m_JobDelete;
            }
            set
            {
                this.m_JobDelete = value;
            }
        }

        /// <summary>
        /// ジョブの保存期間を取得または設定します。
        /// </summary>
        /// <value>ジョブの保存期間。</value>
        public Int32 ExpireTime
        {
            get
            {
                return m_ExpireTime;
            }
            set
            {
                this.m_ExpireTime = value;
            }
        }
    }

    /// <summary>
    /// 固有設定を扱うクラスです。
    /// </summary>
    public class GeneralBrowserFunctionSetting : PullBrowserFunctionSetting
    {
        /// <summary>
        /// These flags are separate from any base-class state and are neither written by
        /// ToGeneralBrowserPullFunction nor read by Parse.
        /// </summary>
        private Boolean m_EnableScanJob;
        private Boolean m_EnablePullPrintJob;

        /// <summary>
        /// <see cref="GeneralBrowserFunctionSetting"/> クラスのインスタンスを生成します。
        /// </summary>
        public GeneralBrowserFunctionSetting()
        {
            m_EnablePullPrintJob = false;
            m_EnableScanJob = false;
        }

        /// <summary>
        /// 現在のオブジェクト情報を<see cref="Common.DetailSettingNS.GeneralBrowserPullFunction"/>クラスに変換します。
        /// </summary>
        /// <returns><see cref="Common.DetailSettingNS.GeneralBrowserPullFunction"/>オブジェクト。</returns>
        public Common.DetailSettingNS.GeneralBrowserPullFunction ToGeneralBrowserPullFunction()
        {
            Common.DetailSettingNS.GeneralBrowserPullFunction result = new Common.DetailSettingNS.GeneralBrowserPullFunction();

            // Only AppNode and the relay flag are written; authentication type, notify settings
            // and the two job flags are not carried.
            result.AppNode = AppNode;

            result.WithRelayServerAuthentication = OAPConvert.OFFON(WithRelayServerAuthentication);

            return result;
        }

        /// <summary>
        /// 引き数で指定したオブジェクト情報を現在のオブジェクトに反映します。
        /// </summary>
        /// <param name="source"><see cref="Common.DetailSettingNS.GeneralBrowserPullFunction"/>オブジェクト。</param>
        public void Parse(Common.DetailSettingNS.GeneralBrowserPullFunction source)
        {
            // There is no null check here, unlike PullFunctionSetting.Parse, so a null source
            // throws NullReferenceException on this line.
            AppNode = source.AppNode;

            WithRelayServerAuthentication = OAPConvert.OFFON(source.WithRelayServerAuthentication);
        }

        public Boolean EnableScanJob
        {
            get
            {
                return m_EnableScanJob;
            }
            set
            {
                this.m_EnableScanJob = value;
            }
        }

        public Boolean EnablePullPrintJob
        {
            get
            {
                return m_EnablePullPrintJob;
            }
            set
            {
                this.m_EnablePullPrintJob = value;
            }
        }
    }
}
